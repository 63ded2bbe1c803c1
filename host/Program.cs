// The start: a console program that plays the engine's part. It registers the scenes in build
// order, starts at build index 0 and turns typed commands into taps, drags, clicks and keys.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        PlayerPrefs.FilePath = Environment.GetEnvironmentVariable("GAME_PREFS_FILE") ?? Path.Combine(Directory.GetCurrentDirectory(), "playerprefs.txt");
        var shell = new Shell(Console.Out);
        Console.WriteLine("scene: " + shell.Start());
        Console.WriteLine("commands: scene, tree [NAME], click NAME, drag NAME TARGET, key escape, wait SECONDS, quit");
        string line;
        while (!shell.Quit && (line = Console.ReadLine()) != null)
        {
            Console.Write("> " + line + Environment.NewLine);
            shell.Run(line);
        }
        if (!shell.Quit) shell.Stop();
        return 0;
    }
}
