/*
 * Drives the NailMakeOver scene through Driver and checks what it shows through x scale, alpha,
 * tk2dButton state and the text output of each command batch. Driver.Play takes a scene name and
 * then commands, while Driver.Run sends more commands with no scene name, so later assertions in a
 * test depend on what earlier commands left behind. Three static helpers read scale, read button
 * state and build numbered object names for the asserts. The tests cover picking a nail, switching
 * tabs, toppings, polishes, diamonds, cycling backgrounds, the Next and EndScene flow and the drag
 * components' events.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NailTests
{
    /// <summary>
    /// Reads only the x component of localScale, so screens and tool panels read 1 when shown and 0
    /// when collapsed; GameObject.Find returns null for an inactive or absent object, so calling
    /// this on one throws.
    /// </summary>
    static float Scale(string name)
    {
        return GameObject.Find(name).transform.localScale.x;
    }

    /// <summary>
    /// Reports whether the tk2dButton component is enabled, which is separate from whether it is
    /// visible, so tests check Alpha as well where both matter.
    /// </summary>
    static bool ButtonOn(string name)
    {
        return GameObject.Find(name).GetComponent<tk2dButton>().enabled;
    }

    /// <summary>
    /// Numbering starts at 1, so Names("Dimnd1_", 3) gives Dimnd1_1, Dimnd1_2 and Dimnd1_3, and a
    /// count of 0 gives an empty array.
    /// </summary>
    static string[] Names(string prefix, int count)
    {
        return Enumerable.Range(1, count).Select(i => prefix + i).ToArray();
    }

    [Fact]
    public void PickingANailOpensTheNailArtScreenOnABareNail()
    {
        // Each pass restarts the scene with a committed design on nail 2 and then picks nail 1 to
        // 5, so the reset must happen whichever nail is chosen.
        for (int nail = 1; nail <= 5; nail++)
        {
            // Nail 2 is given topping 2 and Next is clicked, so the DefaultScreen with
            // DesignSample2 showing is the state the selection must clear.
            Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ActiveToppingTool 2", "drag ToppingTool2 0 -1 2",
                "click NextButton", "wait 0.1");
            Assert.True(Driver.Alpha("DesignSample2") >= 1);
            // ToppingTools are collapsed after Next, so the nail-dependent scale check at the end
            // of the loop shows a change made by the selection itself.
            Assert.Equal(0, Scale("ToppingTools"));

            // Selecting nail 3, for example, must print a line containing Nail3 Selected.
            Assert.Contains("Nail" + nail + " Selected", Driver.Run("send NailMakeOver NailArt1 " + nail));

            Assert.Equal(0, Scale("DefaultScreen"));
            Assert.Equal(1, Scale("NailArtScreen"));
            Assert.Equal(0, Driver.Alpha("EndScene"));
            Assert.False(ButtonOn("EndScene"));
            // All 5 + 6 + 4 + 5 = 20 design, polish and diamond overlays must be hidden again.
            Assert.All(Names("DesignSample", 5).Concat(Names("SimpleNail", 6)).Concat(Names("Dimnd", 4)).Concat(Names("Dimnd1_", 5)),
                name => Assert.Equal(0, Driver.Alpha(name)));
            Assert.Equal(1, Driver.Alpha("DefaultNail"));
            Assert.Null(GameObject.Find("ToppingTool2"));
            // The third argument is a precision in decimal places; nail 1 leaves the tools at
            // scale 0 here, while nails 2 to 5 show them at 1.
            Assert.Equal(nail == 1 ? 0 : 1, Scale("ToppingTools"), 1);
        }
        // After LoadGrid, picking nail 1 grows ToppingTools over time, to about 0.5 after 0.5 s
        // and to 1 after another 0.5 s, which is why the midpoint is compared to one decimal
        // place.
        Driver.Run("send NailMakeOver LoadGrid", "send NailMakeOver NailArt1 1", "wait 0.5");
        Assert.Equal(0.5f, Scale("ToppingTools"), 1);
        Driver.Run("wait 0.5");
        Assert.Equal(1, Scale("ToppingTools"));
    }

    [Fact]
    public void TabsShowTheirGridAndTools()
    {
        // Tab 2 shows the paint grid and its collider and hides the topping and diamond grids; the
        // hidden grids are inactive, so GameObject.Find returns null for them.
        Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ToppingGridActive 2");
        Assert.True(GameObject.Find("NailPaintGrid").activeSelf);
        Assert.Null(GameObject.Find("ToppingGrid"));
        Assert.Null(GameObject.Find("DiamontiesGrid"));
        Assert.Equal(0, Scale("ToppingTools"));
        Assert.Equal(1, Scale("SimpleNailPaintCollider"));

        // Tab 3 also makes NextButton both visible and clickable.
        Driver.Run("send NailMakeOver ToppingGridActive 3");
        Assert.True(GameObject.Find("DiamontiesGrid").activeSelf);
        Assert.Null(GameObject.Find("NailPaintGrid"));
        Assert.Equal(0, Scale("SimpleNailPaintCollider"));
        Assert.Equal(1, Scale("DiamotiesItems"));
        Assert.Equal(1, Driver.Alpha("NextButton"));
        Assert.True(ButtonOn("NextButton"));

        Driver.Run("send NailMakeOver ToppingGridActive 1");
        Assert.True(GameObject.Find("ToppingGrid").activeSelf);
        Assert.Null(GameObject.Find("DiamontiesGrid"));
        Assert.Equal(1, Scale("ToppingTools"));
        Assert.Equal(0, Scale("DiamotiesItems"));

        // Leaving tab 3 by way of tab 2 must also collapse DiamotiesItems, not only leaving by tab
        // 1.
        Driver.Run("send NailMakeOver ToppingGridActive 3", "send NailMakeOver ToppingGridActive 2");
        Assert.Equal(0, Scale("DiamotiesItems"));

        // NailPaintGridActive takes no number and activates the paint grid in a fresh scene.
        Driver.Play("NailMakeOver", "send NailMakeOver NailPaintGridActive");
        Assert.True(GameObject.Find("NailPaintGrid").activeSelf);
    }

    [Fact]
    public void AToppingToolDrawsItsDesignOnThePickedNail()
    {
        // Tool 1 decorates nail 2 first and tool 3 is activated after it, so the test checks that
        // the second design replaces the first instead of adding to it.
        Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ActiveToppingTool 1",
            "drag ToppingTool1 0 -1 2", "send NailMakeOver ActiveToppingTool 3");
        Assert.Equal(1, Driver.Alpha("Nail2_1"));
        Assert.Null(GameObject.Find("ToppingTool1"));
        // Only the activated tool is found, and it carries the DraggableTool that the drag command
        // moves.
        Assert.NotNull(GameObject.Find("ToppingTool3").GetComponent<DraggableTool>());

        Driver.Run("drag ToppingTool3 0 -1 2");

        Assert.Equal(1, Driver.Alpha("DesignSample3"), 1);
        Assert.Equal(1, Driver.Alpha("Nail2_3"));
        Assert.Equal(1, Driver.Alpha("NextButton"));
        Assert.True(ButtonOn("NextButton"));
        // Every other topping layer of nail 2 and all six polish layers SNail2_1 to SNail2_6 must
        // be hidden, leaving one design on the nail.
        Assert.All(new[] { "Nail2_1", "Nail2_2", "Nail2_4", "Nail2_5" }.Concat(Names("SNail2_", 6)),
            name => Assert.Equal(0, Driver.Alpha(name)));
        Driver.At("ToppingTool3", 3, -3);
    }

    [Fact]
    public void APolishPaintsThePickedNail()
    {
        // Nail 2 is topped with tool 3 first; then the polish tab opens, polish 4 is readied and
        // its cap removed, so painting must also clear that earlier topping.
        Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ActiveToppingTool 3",
            "drag ToppingTool3 0 -1 2", "send NailMakeOver ToppingGridActive 2",
            "send NailMakeOver ResetNailsDscreen 4", "send NailMakeOver RemoveCap 4");
        Assert.Null(GameObject.Find("Item1"));
        Assert.NotNull(GameObject.Find("Item4").GetComponent<DraggableNail>());
        Assert.Equal(0, Driver.Alpha("Cap4"));
        // Only the cap of the chosen polish comes off, and the other five stay visible.
        Assert.All(new[] { "Cap1", "Cap2", "Cap3", "Cap5", "Cap6" }, name => Assert.Equal(1, Driver.Alpha(name)));

        Driver.Run("drag Item4 0 -1 2");

        Assert.Equal(1, Driver.Alpha("SimpleNail4"), 1);
        Assert.Equal(1, Driver.Alpha("SNail2_4"));
        Assert.Equal(1, Driver.Alpha("NextButton"));
        // Painting hides every Nail2_ topping layer, including the Nail2_3 layer made during
        // setup.
        Assert.All(Names("Nail2_", 5), name => Assert.Equal(0, Driver.Alpha(name)));
        Driver.At("Item4", 3, -3);
    }

    [Fact]
    public void DiamondsLeaveOneDecorationOfThePickedNailsSet()
    {
        // Indexed by nail minus one, so nail 1 uses FDItem, nail 2 uses FDItem1_, and so on.
        string[] firstSets = { "FDItem", "FDItem1_", "FDItem2_", "FDItem3_", "FDItem4_" };
        for (int nail = 1; nail <= 5; nail++)
        {
            Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 " + nail, "send NailMakeOver ToppingGridActive 3");
            // The nail number is repeated, so nail 3 gives FDItem33_.
            string secondSet = "FDItem" + nail + nail + "_";
            for (int index = 1; index <= 5; index++)
            {
                // ApplyDecor is only sent 1 to 4, so index 5 wraps back to 1, while ApplyDecor2 is
                // sent every index from 1 to 5.
                Driver.Run("send NailMakeOver ApplyDecor " + (index <= 4 ? index : 1), "send NailMakeOver ApplyDecor2 " + index);

                // Keeps the candidates whose alpha is exactly 1, in the fixed order of
                // concatenation, so the expected array has to list its names in that same order.
                string[] shown = Names("Dimnd", 4).Concat(Names("Dimnd1_", 5)).Concat(Names(firstSets[nail - 1], 4)).Concat(Names(secondSet, 5))
                    .Where(name => Driver.Alpha(name) == 1).ToArray();
                string first = index <= 4 ? index.ToString() : "1";
                // For nail 2 and index 5 this expects exactly Dimnd1, Dimnd1_5, FDItem1_1 and
                // FDItem22_5, which shows that each new decoration hides the previous one.
                Assert.Equal(new[] { "Dimnd" + first, "Dimnd1_" + index, firstSets[nail - 1] + first, secondSet + index }, shown);
            }
        }
    }

    [Fact]
    public void TheRightButtonCyclesTheBackgrounds()
    {
        Driver.Play("NailMakeOver", "send NailMakeOver OnRightBtnPressed 2");
        string[] backgrounds = { "Bg", "Bg1", "Bg2", "Bg3", "Bg4", "Bg5" };
        Assert.Equal(new[] { "Bg" }, backgrounds.Where(name => Driver.Alpha(name) == 1));
        // Each press with argument 1 moves one background forward and wraps after Bg5, so seven
        // presses give Bg1 to Bg5, then Bg, then Bg1.
        foreach (string expected in new[] { "Bg1", "Bg2", "Bg3", "Bg4", "Bg5", "Bg", "Bg1" })
        {
            Driver.Run("send NailMakeOver OnRightBtnPressed 1");
            Assert.Equal(new[] { expected }, backgrounds.Where(name => Driver.Alpha(name) == 1));
        }
    }

    [Fact]
    public void NextGoesBackToTheGridAndEndSceneFinishes()
    {
        Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ActiveToppingTool 3",
            "drag ToppingTool3 0 -1 2", "click NextButton", "wait 0.1");
        // Next after a design hides and disables NextButton, collapses the tools and the art
        // screen, and shows and enables EndScene.
        Assert.Equal(0, Driver.Alpha("NextButton"));
        Assert.False(ButtonOn("NextButton"));
        Assert.Equal(0, Scale("ToppingTools"));
        Assert.Equal(0, Scale("NailArtScreen"));
        Assert.Equal(1, Scale("DefaultScreen"));
        Assert.Equal(1, Driver.Alpha("EndScene"));
        Assert.True(ButtonOn("EndScene"));

        // The interstitial ad line, the Next line and the scene line must come out consecutively
        // in this order.
        Assert.Contains("ad: Chartboost interstitial\nNext\nscene LastScene", Driver.Run("click EndScene"));

        Assert.Equal("LastScene", Application.loadedLevelName);
        // DefaultScreen and the Nail2_3 design are still present in LastScene, and EndScene is
        // not.
        Assert.NotNull(GameObject.Find("DefaultScreen"));
        Assert.Equal(1, Driver.Alpha("Nail2_3"));
        Assert.Null(GameObject.Find("EndScene"));
    }

    [Fact]
    public void ADisabledNextButtonDoesNothing()
    {
        // No design is applied before Next is clicked, so the click must not switch screens or
        // enable EndScene.
        Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "click NextButton", "wait 0.1");

        Assert.Equal(0, Scale("DefaultScreen"));
        Assert.False(ButtonOn("EndScene"));
    }

    [Fact]
    public void ToolsOnTheNailPlayTheirOwnSoundOnly()
    {
        string output = Driver.Play("NailMakeOver", "send NailMakeOver NailArt1 2", "send NailMakeOver ToppingGridActive 1",
            "send NailMakeOver ActiveToppingTool 1", "drag ToppingTool1 0 -1 0.5");
        // A topping tool on the nail logs CollisionDetected followed directly by BrushSound.
        Assert.Contains("CollisionDetected\nsound BrushSound", output);
        Assert.DoesNotContain("NailPaintSound", output);

        Driver.Run("send NailMakeOver ToppingGridActive 2", "send NailMakeOver ResetNailsDscreen 1");
        output = Driver.Run("drag Item1 0 -1 0.5");
        // Lines are sorted and empty ones dropped, so their order is not checked; exactly two
        // collision lines and one NailPaintSound line must appear.
        Assert.Equal(new[] { "CollisionDetected", "CollisionDetected", "sound NailPaintSound" }, output.Split('\n').Where(line => line != "").OrderBy(line => line));
    }

    [Fact]
    public void DraggableNailRaisesItsEventsOnPressDragAndRelease()
    {
        Driver.Play("NailMakeOver", "send NailMakeOver ResetNailsDscreen 2");
        DraggableNail polish = GameObject.Find("Item2").GetComponent<DraggableNail>();
        string events = "";
        polish.ActionDownEvent += () => events += "down ";
        polish.ActionMoveEvent += () => events += "move ";
        polish.ActionUpEvent += () => events += "up";

        // The expected string allows exactly four move events between one down and one up for this
        // 0.05 s drag.
        Driver.Run("drag Item2 2 2 0.05");

        Assert.Equal("down move move move move up", events);
    }
}
