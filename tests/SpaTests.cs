/*
 * Drives the Spa1, Spa2 and Spa3 scenes with Driver commands and checks each step: colouring a
 * bowl with tubes, removing hairs and pimples with tools, and putting masks on and washing them
 * off. Tests begin with Driver.Play, usually followed by a wait before the first drag, and later
 * Driver.Run calls continue from the state the earlier ones left. Output text is collected across
 * calls and searched for sound, particle, ad and scene lines. The last test checks the order of
 * DraggableTool's down, move and up events.
 */
using UnityEngine;
using Xunit;

public class SpaTests
{
    [Fact]
    public void Spa1TubesColourTheBowlGreenThenYellow()
    {
        Driver.Play("Spa1", "wait 5.1");
        Assert.NotNull(GameObject.Find("TubeGreen").GetComponent<jellyeffect>());

        // Output from each later Run is appended, so the drop sound can be found after the pour
        // has finished.
        string output = Driver.Run("drag TubeGreen 0 1 0.1");
        // The cap is hidden as soon as the tube has been dragged, before any wait.
        Assert.Equal(0, Driver.Alpha("TubeGreenCap"));
        output += Driver.Run("wait 0.6");
        // To two decimal places, the tube must be tilted to 90.1 degrees on z after 0.6 s.
        Assert.Equal(90.1f, GameObject.Find("TubeGreen").transform.eulerAngles.z, 2);
        output += Driver.Run("wait 3.5");
        Assert.Contains("sound drop", output);
        // After the pour, green water replaces the plain water, the drop is hidden again and the
        // cap comes back.
        Assert.Equal(1, Driver.Alpha("BowlWaterGreen"));
        Assert.Equal(0, Driver.Alpha("BowlWater"));
        Assert.Equal(0, Driver.Alpha("WaterDrop"));
        Assert.Equal(1, Driver.Alpha("TubeGreenCap"));
        Driver.At("TubeGreen", 2.97f, -1.92f);

        // Yellow replaces the green water instead of being shown on top of it.
        Driver.Run("drag TubeYellow 0 1 0.1", "wait 4.6");
        Assert.Equal(1, Driver.Alpha("BowlWaterYellow"));
        Assert.Equal(0, Driver.Alpha("BowlWaterGreen"));
        Driver.At("TubeYellow", 4.18f, -1.83f);
        Driver.At("NextButton", -0.26f, 1.55f);
        // Next prints the AdMob banner hidden line right before the Spa2 scene line.
        Assert.Contains("ad: AdMob banner hidden\nscene Spa2", Driver.Run("click NextButton"));
    }

    [Fact]
    public void Spa1TubeDroppedOutsideTheBowlGoesHome()
    {
        // Dragging by 1.6 and 1 is expected to miss the bowl, so nothing is poured and the cap
        // comes back on.
        Driver.Play("Spa1", "wait 5.1", "drag TubeGreen 1.6 1 1", "wait 3");

        Driver.At("TubeGreen", 3, -3);
        Assert.Equal(1, Driver.Alpha("TubeGreenCap"));
        Assert.Equal(1, Driver.Alpha("BowlWater"));
        Assert.Equal(0, Driver.Alpha("BowlWaterGreen"));
    }

    [Fact]
    public void Spa2ToolsTakeOutTheHairsThenThePimples()
    {
        // Alpha checks accept any value at or below 0 for removed hairs and pimples.
        string output = Driver.Play("Spa2", "wait 1.1", "drag Item2 0.9 0.3 2");
        Assert.True(Driver.Alpha("Hair1") <= 0);
        Assert.Null(GameObject.Find("Item2"));
        Assert.Equal(1, Driver.Alpha("Item2_2"));
        Assert.Equal(1, Driver.Alpha("Item2_2front"));

        // Each tool has numbered copies, one per hair or pimple, and each is dragged by its own
        // offset.
        output += Driver.Run("drag Item2_2 1.5 1 2", "drag Item2_3 2.1 1 2", "drag Item2_4 2.6 1 2", "drag Item2_5 3 0.7 2",
            "drag Item1 1.7 0 2", "drag Item1_2 2.1 0.2 2", "drag Item1_3 2.6 0.1 2", "drag Item1_4 2.7 -0.4 2",
            "drag Item1_5 2.1 -0.4 2", "wait 1.1");
        for (int i = 2; i <= 5; i++)
        {
            Assert.True(Driver.Alpha("Hair" + i) <= 0);
            Assert.True(Driver.Alpha("Pimple" + i) <= 0);
        }
        // Splitting on the particle line and subtracting one counts its occurrences, here three
        // starpar2 bursts across all drags.
        Assert.Equal(3, output.Split("particles starpar2").Length - 1);
        Driver.At("NextButton", -1.2f, -2.14f);
        Assert.Contains("scene Spa3", Driver.Run("click NextButton"));
    }

    [Fact]
    public void Spa2CircleShowsWhileHeldAndAToolInAnotherZoneChangesNothing()
    {
        Driver.Play("Spa2", "wait 1.1");
        float held = -1;
        // Circle1's alpha is recorded on every move, so held keeps the value seen during the last
        // move, before release.
        GameObject.Find("Item2").GetComponent<DraggableTool>().ActionMoveEvent += () => held = Driver.Alpha("Circle1");

        Driver.Run("drag Item2 1.5 1 2");

        // The circle is visible during the drag and hidden after it, while Hair1 and Hair2 are
        // left untouched by this drop.
        Assert.Equal(1, held);
        Assert.Equal(0, Driver.Alpha("Circle1"));
        Assert.Equal(1, Driver.Alpha("Hair1"));
        Assert.Equal(1, Driver.Alpha("Hair2"));
        Driver.At("Item2", 3, -3);
    }

    [Fact]
    public void Spa3MasksGoOnWithTheBrushesAndOffWithTheShowers()
    {
        // Item1 is clicked before the 1.1 s wait, and that click must not show its brush.
        Driver.Play("Spa3", "click Item1");
        Assert.Equal(0, Driver.Alpha("Bitem1"));

        string[] masks = { "GreenMask", "PinkMask", "BlueMask", "YellowMask" };
        string[] showers = { "Shower", "Shower2", "Shower3", "Shower4" };
        string output = Driver.Run("wait 1.1");
        // For each mask in turn, clicking Item i shows brush Bitem i; dragging it puts the mask
        // on, removes the brush and disables the item's iTween; dragging the matching shower then
        // washes the mask off with parani i particles and enables the next item.
        for (int i = 1; i <= 4; i++)
        {
            output += Driver.Run("click Item" + i);
            Assert.Equal(1, Driver.Alpha("Bitem" + i));
            Driver.Run("drag Bitem" + i + " 1 -1 3.5");
            Assert.True(Driver.Alpha(masks[i - 1]) >= 1);
            Assert.Null(GameObject.Find("Bitem" + i));
            Assert.False(GameObject.Find("Item" + i).GetComponent<iTween>().enabled);
            Driver.Run("wait 1.1");
            Driver.At(showers[i - 1], 3.2f, -0.06f);
            output += Driver.Run("drag " + showers[i - 1] + " 1 -1 3.5");
            Assert.Contains("particles parani" + i, output);
            Assert.True(Driver.Alpha(masks[i - 1]) <= 0);
            if (i < 4)
            {
                Assert.True(GameObject.Find("Item" + (i + 1)).GetComponent<tk2dButton>().enabled);
            }
        }
        Driver.Run("wait 1.1");
        Assert.Contains("particles starpar2", output);
        Driver.At("NextButton", -1.57f, -2.1f);
        Assert.Contains("scene Selection2", Driver.Run("click NextButton"));
    }

    [Fact]
    public void DraggableToolRaisesItsEventsOnPressDragAndRelease()
    {
        // Spa1's TubeGreen supplies the DraggableTool here, the same component Spa2's items carry.
        Driver.Play("Spa1", "wait 5.1");
        DraggableTool tube = GameObject.Find("TubeGreen").GetComponent<DraggableTool>();
        string events = "";
        tube.ActionDownEvent += () => events += "down ";
        tube.ActionMoveEvent += () => events += "move ";
        tube.ActionUpEvent += () => events += "up";

        Driver.Run("drag TubeGreen 2 2 0.05");

        Assert.Equal("down move move move move up", events);
    }
}
