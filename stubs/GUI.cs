// Stand-in of the Unity engine: the immediate-mode GUI. Nothing is rendered; each call records what
// the frame drew, and a button answers the player's click.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        // What the last frame drew: texture names, "button N" for a button of style N, box texts.
        public static List<string> drawn = new List<string>();
        internal static GUIStyle clicked;

        // True for the first button drawn with the clicked style in the frame of the click.
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            drawn.Add("button " + style.name);
            if (style != clicked)
            {
                return false;
            }
            clicked = null;
            return true;
        }

        public static void DrawTexture(Rect position, Texture image)
        {
            drawn.Add(image.name);
        }

        public static void Box(Rect position, string text, GUIStyle style)
        {
            drawn.Add(text);
        }
    }

    public class GUISkin
    {
        public GUIStyle[] customStyles;
    }

    public class GUIStyle
    {
        public string name;
    }

    // Nothing is laid out here, so a rectangle keeps no values.
    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }
}
