// The start of the game client. It does the Unity player's part: it points the engine at the
// project's Resources/ folder and a data folder, creates the launch object with App_Initer, and runs
// frames at a steady rate until Application.Quit. The screen and the input are text, on stdin:
//   ui                  the active windows with their labels, buttons, toggles and inputs by path
//   click PATH          input PATH TEXT          toggle PATH
//   wait SECONDS        quit
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

static class Program
{
    const float FrameTime = 1f / 30f;

    static int Main(string[] args)
    {
        string root = FindRoot(AppContext.BaseDirectory) ?? FindRoot(Directory.GetCurrentDirectory());
        if (root == null)
        {
            Console.Error.WriteLine("Resources/ not found above " + AppContext.BaseDirectory);
            return 1;
        }
        string data = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(root, "data");
        Directory.CreateDirectory(data);
        EngineLoop.ResourcesPath = Path.Combine(root, "Resources");
        EngineLoop.DataPath = root;
        EngineLoop.PersistentDataPath = data;
        EngineLoop.TemporaryCachePath = Path.Combine(data, "cache");

        var launch = new GameObject("Launch");
        launch.AddComponent<App_Initer>().appType = App.AppType.game;

        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
                lines.Add(line);
            lines.Add("quit");
        });
        reader.IsBackground = true;
        reader.Start();

        var clock = Stopwatch.StartNew();
        double next = 0, waitUntil = 0;
        while (!EngineLoop.QuitRequested)
        {
            string cmd;
            if (clock.Elapsed.TotalSeconds >= waitUntil && lines.TryTake(out cmd))
                waitUntil = clock.Elapsed.TotalSeconds + Run(cmd.Trim());
            EngineLoop.RunFrame(FrameTime);
            next += FrameTime;
            double ahead = next - clock.Elapsed.TotalSeconds;
            if (ahead > 0)
                Thread.Sleep(TimeSpan.FromSeconds(ahead));
        }
        return 0;
    }

    /// <summary>Runs one command; returns how many seconds to wait before the next one.</summary>
    static double Run(string cmd)
    {
        string[] parts = cmd.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0)
            return 0;
        string error = null;
        switch (parts[0])
        {
            case "ui":
                Console.Out.Write(TextScreen.Describe());
                Console.Out.WriteLine(".");
                break;
            case "click":
                error = parts.Length < 2 ? "usage: click PATH" : TextScreen.Click(parts[1]);
                break;
            case "input":
                error = parts.Length < 2 ? "usage: input PATH TEXT" : TextScreen.Input(parts[1], parts.Length > 2 ? parts[2] : "");
                break;
            case "toggle":
                error = parts.Length < 2 ? "usage: toggle PATH" : TextScreen.Toggle(parts[1]);
                break;
            case "wait":
                double seconds;
                if (parts.Length > 1 && double.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
                    return seconds;
                error = "usage: wait SECONDS";
                break;
            case "quit":
                EngineLoop.Quit();
                break;
            default:
                error = "commands: ui, click PATH, input PATH TEXT, toggle PATH, wait SECONDS, quit";
                break;
        }
        if (error != null)
            Console.Out.WriteLine("! " + error);
        return 0;
    }

    static string FindRoot(string dir)
    {
        for (; dir != null; dir = Path.GetDirectoryName(dir))
        {
            if (Directory.Exists(Path.Combine(dir, "Resources")) && File.Exists(Path.Combine(dir, "Game.sln")))
                return dir;
        }
        return null;
    }
}
