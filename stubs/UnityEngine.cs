// Stand-in for the Unity engine, which no registry here serves: only the members that the scripts call,
// doing no drawing. example/Player.cs plays the part of Unity's player around it. Not the real UnityEngine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Font
    {
    }

    public enum TextAnchor
    {
        UpperCenter
    }

    public class GUIStyle
    {
        public Font font;
        public TextAnchor alignment;
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    // What was drawn in the current frame; the host clears it before each frame.
    public static class GUI
    {
        public static List<(Rect rect, string text, bool button)> drawn = new List<(Rect, string, bool)>();

        public static void Label(Rect position, string text)
        {
            drawn.Add((position, text, false));
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            // Ignores the style, unlike Unity, which draws with it.
            Label(position, text);
        }

        public static bool Button(Rect position, string text)
        {
            drawn.Add((position, text, true));
            // True when this frame's input equals the text, unlike Unity, which answers a mouse
            // click.
            return Input.current == text;
        }
    }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
    }

    // The current frame's input: a key name such as "escape", a clicked button's text, or "" for none.
    public static class Input
    {
        public static string current = "";

        public static bool anyKey
        {
            get { return current != ""; }
        }

        public static bool GetKey(string name)
        {
            return current == name;
        }
    }

    public static class Application
    {
        public static string levelToLoad;
        public static bool quitRequested;

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    // Set by the host each frame.
    public static class Time
    {
        public static float smoothDeltaTime;
        public static float timeSinceLevelLoad;
    }

    public static class Mathf
    {
        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }
    }
}
