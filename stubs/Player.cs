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
        string command = words[0];
        bool known = command == "wait" && words.Length == 2 || command == "click" && words.Length == 2 || command == "drag" && words.Length == 5
            || command == "send" && (words.Length == 3 || words.Length == 4) || command == "show" && words.Length > 1;
        if (!known)
        {
            Console.WriteLine("unknown command: " + line.Trim());
            return;
        }
        if (command == "show")
        {
            foreach (string name in words.Skip(1))
            {
                Show(name);
            }
            return;
        }
        float[] numbers = new float[words.Length];
        int value = 0;
        for (int i = command == "wait" ? 1 : 2; i < words.Length; i++)
        {
            bool number = command == "wait" || command == "drag"
                ? float.TryParse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i])
                : i < 3 || int.TryParse(words[i], out value);
            if (!number)
            {
                Console.WriteLine("not a number: " + words[i]);
                return;
            }
        }
        if (command == "wait")
        {
            Wait(numbers[1]);
            return;
        }
        GameObject target = GameObject.Find(words[1]);
        if (target == null)
        {
            Console.WriteLine("no object " + words[1]);
            return;
        }
        if (command == "click")
        {
            Engine.Press(target);
            Engine.Release();
            Engine.Frame();
        }
        if (command == "drag")
        {
            Engine.Press(target);
            Engine.Frame();
            Input.mousePosition = new Vector3(numbers[2], numbers[3], 0);
            Wait(numbers[4]);
            Engine.Release();
            Engine.Frame();
        }
        if (command == "send")
        {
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
