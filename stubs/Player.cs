// The start: a stand-in for the Unity player. It loads the scene named on the command line
// (Splash when none is given), then reads commands, one a line, from standard input until its end:
//   wait SECONDS              runs the game that long (60 frames a second)
//   click NAME                presses and releases the mouse on NAME
//   drag NAME X Y SECONDS     presses the mouse on NAME, moves it to world X Y, holds it, releases
//   send NAME METHOD [INT]    NAME's scripts get METHOD, with INT when given
//   show NAME...              prints each object's position, rotation, scale, alpha and state
// A line starting with # is skipped.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player
{
    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : "Splash");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    public static void Start(string scene)
    {
        Engine.Start(scene);
    }

    // Carries out one command; a bad one prints one line saying so and the game goes on.
    public static void Run(string line)
    {
        string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        float[] numbers = new float[words.Length];
        for (int i = 2; i < words.Length; i++)
        {
            if (!float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i]) && words[0] != "send" && words[0] != "show")
            {
                Console.WriteLine("not a number: " + words[i]);
                return;
            }
        }
        if (words[0] == "wait" && words.Length == 2)
        {
            float seconds;
            if (!float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            {
                Console.WriteLine("not a number: " + words[1]);
                return;
            }
            Wait(seconds);
            return;
        }
        if (words[0] == "show" && words.Length > 1)
        {
            foreach (string name in words.Skip(1))
            {
                Show(name);
            }
            return;
        }
        bool known = words[0] == "click" && words.Length == 2 || words[0] == "drag" && words.Length == 5
            || words[0] == "send" && (words.Length == 3 || words.Length == 4);
        if (!known)
        {
            Console.WriteLine("unknown command: " + line.Trim());
            return;
        }
        GameObject target = GameObject.Find(words[1]);
        if (target == null)
        {
            Console.WriteLine("no object " + words[1]);
            return;
        }
        if (words[0] == "click")
        {
            Engine.Press(target);
            Engine.Release();
            Engine.Frame();
        }
        if (words[0] == "drag")
        {
            Engine.Press(target);
            Engine.Frame();
            Input.mousePosition = new Vector3(numbers[2], numbers[3], 0);
            Wait(numbers[4]);
            Engine.Release();
            Engine.Frame();
        }
        if (words[0] == "send")
        {
            int value = 0;
            if (words.Length == 4 && !int.TryParse(words[3], out value))
            {
                Console.WriteLine("not a number: " + words[3]);
                return;
            }
            target.SendMessage(words[2], words.Length == 4 ? (object)value : null);
            Engine.Frame();
        }
    }

    static void Wait(float seconds)
    {
        for (int i = (int)Math.Round(seconds * 60); i > 0; i--)
        {
            Engine.Frame();
        }
    }

    static void Show(string name)
    {
        GameObject shown = Engine.objects.FirstOrDefault(o => o.name == name);
        if (shown == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        tk2dSprite sprite = shown.GetComponent<tk2dSprite>();
        tk2dButton button = shown.GetComponent<tk2dButton>();
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} position {1} rotation {2:0.##} scale {3} alpha {4} active {5} button {6}",
            name, shown.transform.position, shown.transform.eulerAngles.z, shown.transform.localScale,
            sprite == null ? "-" : sprite.color.a.ToString("0.###", CultureInfo.InvariantCulture),
            shown.activeSelf ? "yes" : "no", button == null ? "-" : button.enabled ? "on" : "off"));
    }
}
