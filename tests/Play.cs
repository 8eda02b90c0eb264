/*
 * Starts games in fresh save folders, restarts on the same folder, and reaches C_Fight's public
 * and non-public fields and methods by name through reflection. Run feeds commands to a Player in
 * order. Tests run one at a time because the save folder travels in a process-wide environment
 * variable.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as the start does, each test with its own save folder.</summary>
static class Play
{
    public static Player NewGame()
    {
        // A new folder is made for each game and put in the variable before the Player is built;
        // Restart leaves the variable alone, so the second start reads the same folder.
        string folder = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS_DIR", folder);
        return new Player();
    }

    /// <summary>A second start on the same save.</summary>
    public static Player Restart()
    {
        return new Player();
    }

    public static T Get<T>(this C_Fight fight, string field)
    {
        // Fields of reference type, such as arrays and lists, come back as the fight's own
        // objects, so writing into them changes the game.
        return (T)typeof(C_Fight).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(fight);
    }

    public static void Set(this C_Fight fight, string field, object value)
    {
        typeof(C_Fight).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(fight, value);
    }

    public static object Call(this C_Fight fight, string method, params object[] args)
    {
        try
        {
            return typeof(C_Fight).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(fight, args);
        }
        catch (TargetInvocationException e)
        {
            // Unwrapping lets a test see the called method's own exception rather than the
            // reflection wrapper.
            throw e.InnerException;
        }
    }

    /// <summary>Runs commands one after another, returning what the last printed.</summary>
    public static string Run(this Player player, params string[] commands)
    {
        string output = "";
        // Only the last command's output is kept; with no commands the result is empty.
        foreach (string command in commands) output = player.Execute(command);
        return output;
    }
}
