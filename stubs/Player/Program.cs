// The start: a stand-in for the Unity player. Builds the scene, runs frames in real time and
// reads one typed command a line from standard input (see Player.cs); the end of the input, or
// click_Quit, ends the program.
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        var player = new Player();
        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        });
        reader.IsBackground = true;
        reader.Start();
        FrameLoop.Run(() =>
        {
            if (lines.TryTake(out string line))
            {
                Console.WriteLine("> " + line);
                Console.Write(player.Execute(line));
                return true;
            }
            return !lines.IsCompleted;
        });
    }
}
