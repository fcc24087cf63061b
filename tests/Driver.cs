using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the game through the player's command handler and returns what it printed.
static class Driver
{
    public static string Play(string scene, params string[] commands)
    {
        return Capture(() => Player.Start(scene)) + Run(commands);
    }

    public static string Run(params string[] commands)
    {
        return Capture(() => Array.ForEach(commands, Player.Run));
    }

    static string Capture(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    public static float Alpha(string name)
    {
        return GameObject.Find(name).GetComponent<tk2dSprite>().color.a;
    }

    public static void At(string name, float x, float y)
    {
        Vector3 position = GameObject.Find(name).transform.position;
        Assert.Equal(x, position.x, 2);
        Assert.Equal(y, position.y, 2);
    }
}
