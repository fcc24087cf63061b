// The scenes' objects as blank placeholders, in place of the engine's scene files and the art:
// each object is named as the scripts look it up and has the components that they ask for. Each
// draggable item starts at (3, -3), outside every drop zone.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Scenes
{
    static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>
    {
        { "Splash", () => new GameObject("Splash").AddComponent<Splash>() },
        { "MainMenu", () => new GameObject("SelectionScene").AddComponent<SelectionScene>() },
        { "Selection2", () => new GameObject("SelectionScene2").AddComponent<SelectionScene2>() },
        { "Spa1", Spa1 },
        { "Spa2", Spa2 },
        { "Spa3", Spa3 },
        { "NailMakeOver", NailMakeOver },
        { "LastScene", () => { } }
    };

    internal static bool Has(string level)
    {
        return scenes.ContainsKey(level);
    }

    internal static void Make(string level)
    {
        scenes[level]();
    }

    static void Spa1()
    {
        GameObject spa1 = new GameObject("Spa1");
        spa1.AddComponent<Spa1>();
        Sprites(1, "DefaultScreen", "Bowl", "HandLeft", "HandRight", "TubeGreenCap", "TubeYellowCap", "BowlWater");
        Sprites(0, "WaterDrop", "WaterDropYellow", "BowlWaterGreen", "BowlWaterYellow");
        GameObject.Find("WaterDrop").AddComponent<Animator>().enabled = false;
        GameObject.Find("WaterDropYellow").AddComponent<Animator>().enabled = false;
        Items(1, "TubeGreen", "TubeYellow");
        Particles("starpar2");
        for (int i = 1; i <= 14; i++)
        {
            Sound("random" + i);
        }
        Sound("drop");
        Button("NextButton", spa1, "NextScene", true);
    }

    static void Spa2()
    {
        GameObject spa2 = new GameObject("Spa2");
        spa2.AddComponent<Spa2>();
        Sprites(1, "Hand", "Hair1", "Hair2", "Hair3", "Hair4", "Hair5", "Pimple1", "Pimple2", "Pimple3", "Pimple4", "Pimple5");
        Items(1, "Item2", "Item1");
        Items(0, "Item2_2", "Item2_3", "Item2_4", "Item2_5", "Item1_2", "Item1_3", "Item1_4", "Item1_5");
        Sprites(0, "Item2_2front", "Item2_3front", "Item2_4front", "Item2_5front");
        for (int i = 1; i <= 10; i++)
        {
            Sprites(0, "Circle" + i);
        }
        Sound("random2");
        Particles("starpar2");
        Button("NextButton", spa2, "NextScene", true);
    }

    static void Spa3()
    {
        GameObject spa3 = new GameObject("Spa3");
        spa3.AddComponent<Spa3>();
        Sprites(1, "Hand");
        Button("Item1", spa3, "GreenBrushDg", false);
        Button("Item2", spa3, "PinkMask", false);
        Button("Item3", spa3, "BlueMask", false);
        Button("Item4", spa3, "YellowMask", false);
        Items(0, "Bitem1", "Bitem2", "Bitem3", "Bitem4");
        Items(1, "Shower", "Shower2", "Shower3", "Shower4");
        Sprites(0, "GreenMask", "PinkMask", "BlueMask", "YellowMask");
        Particles("starpar2");
        for (int i = 1; i <= 4; i++)
        {
            Particles("parani" + i);
        }
        Button("NextButton", spa3, "NextScene", true);
    }

    static void NailMakeOver()
    {
        GameObject nailMakeOver = new GameObject("NailMakeOver");
        NailMakeOver script = nailMakeOver.AddComponent<NailMakeOver>();
        script.toppingGrid = Inactive(new GameObject("ToppingGrid"));
        script.nailPaintGrid = Inactive(new GameObject("NailPaintGrid"));
        script.diomantiesGrid = Inactive(new GameObject("DiamontiesGrid"));
        script.toppingTool = new GameObject[5];
        for (int i = 0; i < script.toppingTool.Length; i++)
        {
            script.toppingTool[i] = Inactive(Items(1, "ToppingTool" + (i + 1))[0]);
            script.toppingTool[i].tag = "Nbtn2";
        }
        script.nailPaintCol = new GameObject[6];
        for (int i = 0; i < script.nailPaintCol.Length; i++)
        {
            script.nailPaintCol[i] = Inactive(Items(1, "Item" + (i + 1))[0]);
            script.nailPaintCol[i].tag = "Nbtn3";
        }

        Sprites(1, "Bg", "Cap1", "Cap2", "Cap3", "Cap4", "Cap5", "Cap6");
        Sprites(0, "Bg1", "Bg2", "Bg3", "Bg4", "Bg5");
        for (int i = 1; i <= 6; i++)
        {
            Sprites(0, "SimpleNail" + i);
            if (i <= 5)
            {
                Sprites(0, "DesignSample" + i, "Dimnd1_" + i);
            }
            if (i <= 4)
            {
                Sprites(0, "Dimnd" + i);
            }
        }
        Button("EndScene", nailMakeOver, "Next", true);
        Button("NextButton", nailMakeOver, "LoadGrid", false).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        foreach (GameObject screen in Sprites(1, "NailArtScreen", "ToppingTools", "SimpleNailPaintCollider", "DiamotiesItems"))
        {
            screen.transform.localScale = Vector3.zero;
        }
        GameObject[] tabs = Sprites(1, "ToppingBtn", "NailPaintBtn", "DiamontiesBtn");
        for (int i = 0; i < tabs.Length; i++)
        {
            tabs[i].AddComponent<BoxCollider>();
            tabs[i].transform.position = new Vector3(i - 3, 2, 0);
        }

        // The nail: the topping tools and the polish items are dragged onto it.
        GameObject nail = Sprites(1, "DefaultNail")[0];
        nail.transform.position = new Vector3(0, -1, 0);
        nail.AddComponent<BoxCollider>();
        nail.AddComponent<collideScript2>().BrushSoundSound = Sound("BrushSound");
        GameObject paintCollider = GameObject.Find("SimpleNailPaintCollider");
        paintCollider.transform.position = new Vector3(0, -1, 0);
        paintCollider.AddComponent<BoxCollider>();
        paintCollider.AddComponent<collideScript3>().nailPaintSound = Sound("NailPaintSound");

        // The finished nails, kept into LastScene with their screen.
        GameObject defaultScreen = Sprites(1, "DefaultScreen")[0];
        for (int n = 1; n <= 5; n++)
        {
            string group = n == 1 ? "" : n + "_";
            for (int i = 1; i <= 6; i++)
            {
                Children(defaultScreen, "SNail" + group + i);
                if (i <= 5)
                {
                    Children(defaultScreen, "Nail" + group + i, "FDItem" + n + n + "_" + i);
                }
                if (i <= 4)
                {
                    Children(defaultScreen, "FDItem" + (n == 1 ? "" : (n - 1) + "_") + i);
                }
            }
        }
    }

    static GameObject[] Sprites(float alpha, params string[] names)
    {
        GameObject[] made = new GameObject[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            made[i] = new GameObject(names[i]);
            made[i].AddComponent<tk2dSprite>().color = new Color(1, 1, 1, alpha);
        }
        return made;
    }

    static GameObject[] Items(float alpha, params string[] names)
    {
        GameObject[] made = Sprites(alpha, names);
        foreach (GameObject item in made)
        {
            item.transform.position = new Vector3(3, -3, 0);
        }
        return made;
    }

    static void Children(GameObject parent, params string[] names)
    {
        foreach (GameObject child in Sprites(0, names))
        {
            child.transform.parent = parent.transform;
        }
    }

    static GameObject Inactive(GameObject gameObject)
    {
        gameObject.SetActive(false);
        return gameObject;
    }

    static GameObject Button(string name, GameObject target, string message, bool enabled)
    {
        GameObject made = Sprites(1, name)[0];
        tk2dButton button = made.AddComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        button.enabled = enabled;
        return made;
    }

    static AudioSource Sound(string name)
    {
        return new GameObject(name).AddComponent<AudioSource>();
    }

    static void Particles(string name)
    {
        new GameObject(name).AddComponent<ParticleSystem>();
    }
}
