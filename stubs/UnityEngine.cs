// Stand-in for the Unity engine: only what the menu scripts call. The host sets its state;
// buttons and URLs are printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class GUISkin { }
    public class Texture2D { }
    public struct Color { public static readonly Color clear; }
    public enum KeyCode { Escape }
    public enum RuntimePlatform { WindowsPlayer, Android }
    public record struct Rect(float x, float y, float width, float height);

    public class GameObject
    {
        public static List<string> scene;
        public static GameObject Find(string name) => scene.Contains(name) ? new GameObject() : null;
        public static implicit operator bool(GameObject gameObject) => gameObject != null;
    }

    public static class GUI
    {
        public static GUISkin skin;
        public static Color backgroundColor;
        public static (float x, float y)? click;

        public static bool Button(Rect position, string text) => Draw(position, "\"" + text + "\"");
        public static bool Button(Rect position, Texture2D image) => Draw(position, "image");

        static bool Draw(Rect position, string what)
        {
            Console.WriteLine("Button " + what + " " + position);
            return click is (float x, float y) && x >= position.x && x < position.x + position.width
                && y >= position.y && y < position.y + position.height;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// These are fixed at 960 by 600 here, whereas Unity reports the actual screen size.
        /// </summary>
        public static int width = 960, height = 600;
    }

    public static class Application
    {
        public static RuntimePlatform platform;
        public static int loadedLevel;
        /// <summary>
        /// OpenURL and Quit only print here, whereas Unity opens the URL in a browser and closes
        /// the player.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        public static void Quit() => Console.WriteLine("Quit");
    }

    public static class Input
    {
        public static KeyCode? down;
        public static bool GetKeyDown(KeyCode key) => key == down;
    }
}
