using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The engine's host: lays out a scene, runs a frame for each line of input and prints what the
/// screen shows after it.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "EndResult")
        {
            Scenes.EndResult();
        }
        else
        {
            Scenes.Option();
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Step(line));
            if (Engine.LoadedScene != null)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Runs the frames of one line and returns what the screen shows after them, or
    /// "scene: NAME" once a script has loaded another scene. The line holds KeyCode names to
    /// press, Vertical=V for the stick, hover for the pointer over ConfExit, rank or rep to end
    /// that name entry, and wait N to run N frames with no input.
    /// </summary>
    public static string Step(string line)
    {
        int frames = 1;
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < words.Length; i++)
        {
            KeyCode key;
            if (words[i] == "wait" && i + 1 < words.Length)
            {
                frames = int.Parse(words[++i]);
            }
            else if (words[i] == "hover")
            {
                Engine.PointAt(Engine.Objects.FirstOrDefault(o => o.name == "ConfExit"));
            }
            else if (words[i] == "rank")
            {
                GlobalCS.rankNameSelectFlag = false;
            }
            else if (words[i] == "rep")
            {
                GlobalCS.repNameSelectFlag = false;
            }
            else if (words[i].StartsWith("Vertical="))
            {
                Engine.SetAxis("Vertical", float.Parse(words[i].Substring("Vertical=".Length), CultureInfo.InvariantCulture));
            }
            else if (Enum.TryParse(words[i], true, out key))
            {
                Engine.Press(key);
            }
            else
            {
                Console.Error.WriteLine("unknown input: " + words[i]);
            }
        }
        for (int i = 0; i < frames && Engine.LoadedScene == null; i++)
        {
            Engine.Frame();
        }
        return Engine.LoadedScene != null ? "scene: " + Engine.LoadedScene : Scenes.Screen();
    }
}
