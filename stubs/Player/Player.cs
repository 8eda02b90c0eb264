// Stand-in for the Unity player's input: runs the typed commands of the start against the scene.
//   <a public method of C_Fight> [int]   calls it, as the scene's buttons do
//   click <n>                             clicks run-time button n, as numbered by show
//   set <slider field> <number>           moves that slider, as dragging it would
//   wait <seconds>                        lets the game run that long
//   show                                  prints what is on screen (not what a full-screen panel covers)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Player
{
    public readonly C_Fight fight;

    /// <summary>Builds the scene and runs its first frame, which starts the game.</summary>
    public Player()
    {
        fight = Scene.Build();
        FrameLoop.Step(0);
    }

    /// <summary>Runs one command and returns what it prints.</summary>
    public string Execute(string line)
    {
        string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return "";
        try
        {
            switch (words[0])
            {
                case "show":
                    return Show();
                case "wait":
                    FrameLoop.RunFor(double.Parse(words[1], CultureInfo.InvariantCulture));
                    return "";
                case "click":
                    return Click(int.Parse(words[1]));
                case "set":
                    return Set(words[1], float.Parse(words[2], CultureInfo.InvariantCulture));
                default:
                    return Call(words[0], words.Skip(1).ToArray());
            }
        }
        catch (TargetInvocationException e)
        {
            return "Error: " + e.InnerException + "\n";
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
        {
            return "Usage: <method> [int] | click <n> | set <slider> <number> | wait <seconds> | show\n";
        }
    }

    string Call(string name, string[] args)
    {
        MethodInfo method = typeof(C_Fight).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length && m.GetParameters().All(p => p.ParameterType == typeof(int)));
        if (method == null) return "Unknown command: " + name + (args.Length > 0 ? " " + string.Join(" ", args) : "") + "\n";
        method.Invoke(fight, args.Select(a => (object)int.Parse(a)).ToArray());
        return "";
    }

    string Click(int which)
    {
        List<Button> buttons = RuntimeButtons();
        if (which < 0 || which >= buttons.Count) return "No button " + which + " (" + buttons.Count + " on screen)\n";
        try
        {
            buttons[which].onClick.Invoke();
        }
        catch (Exception e)
        {
            return "Error: " + e + "\n";
        }
        return "";
    }

    string Set(string name, float value)
    {
        FieldInfo field = typeof(C_Fight).GetField(name);
        if (field == null || field.FieldType != typeof(Slider)) return "No slider " + name + "\n";
        ((Slider)field.GetValue(fight)).value = value;
        return "";
    }

    /// <summary>Run-time buttons (tiles, pop-ups) that are on screen, in the order show numbers them.</summary>
    public List<Button> RuntimeButtons()
    {
        var buttons = new List<Button>();
        Screen(buttons);
        return buttons;
    }

    /// <summary>The active objects with their parents, each text as name: text, run-time buttons numbered.</summary>
    public string Show()
    {
        return Screen(new List<Button>());
    }

    static string Screen(List<Button> buttons)
    {
        var output = new StringBuilder();
        foreach (GameObject root in FrameLoop.sceneRoots) Print(root, 0, output, buttons);
        return output.ToString();
    }

    static void Print(GameObject go, int depth, StringBuilder output, List<Button> buttons)
    {
        if (!go.activeSelf) return;
        string indent = new string(' ', depth * 2);
        if (go.name.EndsWith("(Clone)"))
        {
            // A run-time object shows as one line, with the texts inside it.
            string texts = string.Join(" | ", Texts(go).Where(t => t.Length > 0));
            Button button = go.GetComponent<Button>();
            string number = button == null ? "" : "[" + buttons.Count + "] ";
            if (button != null) buttons.Add(button);
            output.AppendLine(indent + number + go.name + (texts.Length > 0 ? ": " + texts : ""));
            return;
        }
        string text = TextOf(go);
        output.AppendLine(indent + go.name + (text == null ? "" : ": " + text));
        int first = 0;
        for (int i = 0; i < go.transform.childCount; i++)
        {
            GameObject child = go.transform.GetChild(i).gameObject;
            if (child.activeSelf && Array.IndexOf(Scene.fullScreen, child.name) >= 0) first = i;
        }
        for (int i = first; i < go.transform.childCount; i++) Print(go.transform.GetChild(i).gameObject, depth + 1, output, buttons);
    }

    static IEnumerable<string> Texts(GameObject go)
    {
        if (!go.activeSelf) yield break;
        string text = TextOf(go);
        if (text != null) yield return text;
        for (int i = 0; i < go.transform.childCount; i++)
        {
            foreach (string inner in Texts(go.transform.GetChild(i).gameObject)) yield return inner;
        }
    }

    static string TextOf(GameObject go)
    {
        string text = null;
        if (go.GetComponent<Text>() != null) text = go.GetComponent<Text>().text;
        else if (go.GetComponent<TextMeshProUGUI>() != null) text = go.GetComponent<TextMeshProUGUI>().text;
        else if (go.GetComponent<Slider>() != null) text = go.GetComponent<Slider>().value.ToString(CultureInfo.InvariantCulture) + " / " + go.GetComponent<Slider>().maxValue.ToString(CultureInfo.InvariantCulture);
        return text?.Replace("\n", " | ");
    }
}
