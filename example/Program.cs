/*
 * Turns the command-line words into the stub engine's static state, then creates the script class
 * named by the first argument by reflection and calls its Update and then its OnGUI once.
 */
using System;
using System.Linq;
using UnityEngine;

// Does the engine's part for one frame, from the arguments the README gives.
public static class Program
{
    public static void Main(string[] args)
    {
        var words = args.Skip(2).ToList();
        var click = words.Find(word => word.Contains(','))?.Split(',');
        GUI.click = click == null ? null : (float.Parse(click[0]), float.Parse(click[1]));
        Application.loadedLevel = int.Parse(args[1]);
        // Android and Escape are taken out of the word list here, so they never become scene
        // object names.
        Application.platform = words.Remove("Android") ? RuntimePlatform.Android : RuntimePlatform.WindowsPlayer;
        Input.down = words.Remove("Escape") ? KeyCode.Escape : null;
        GameObject.scene = words.Where(word => !word.Contains(',')).ToList();

        var type = Type.GetType(args[0]);
        var script = Activator.CreateInstance(type);
        type.GetMethod("Update").Invoke(script, null);
        type.GetMethod("OnGUI").Invoke(script, null);
    }
}
