using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

/* Plays the Unity engine's part: builds the scene, then runs about 30 frames a second until the
 * game quits or standard input ends, printing the visible texts whenever they change.
 * Input: one key a line, a KeyCode name in any case (RightArrow, LeftArrow, Space); an empty
 * line releases the held key. Arguments: an AppState to start in, and debug.
 */

public static class Program
{
    public static void Main(string[] args)
    {
        AppState startState = AppState.ComputerContestBegin;
        bool isDebugEnabled = false;
        foreach (string arg in args)
        {
            if (arg == "debug")
            {
                isDebugEnabled = true;
            }
            else
            {
                startState = Enum.Parse<AppState>(arg, true);
            }
        }
        Scene.Build(startState, isDebugEnabled);

        BlockingCollection<string> lines = new BlockingCollection<string>();
        Thread reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                lines.Add(line.Trim());
            }
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();

        string shown = string.Empty;
        while (!Engine.HasQuit && !lines.IsCompleted)
        {
            if (lines.TryTake(out string line))
            {
                if (line == string.Empty)
                {
                    Engine.Release();
                }
                else if (Enum.TryParse(line, true, out KeyCode key))
                {
                    Engine.Press(key);
                }
                else
                {
                    Console.WriteLine("Unknown key: " + line);
                }
            }

            Engine.Frame(1f / 30f);
            string now = Scene.Shown();
            if (now != shown)
            {
                Console.WriteLine(now);
                shown = now;
            }
            Thread.Sleep(33);
        }
    }
}
