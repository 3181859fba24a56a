// Stand-in for the Unity engine: the immediate-mode GUI (GUI, GUILayout), fonts and the legacy
// GUITexture. Nothing is drawn and no control is ever clicked: buttons return false and toggles
// return the value passed in. There is no GUI pass, so Event.current is null.
using System;

namespace UnityEngine
{
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }

    // A font whose glyphs are never rasterised.
    public sealed class Font : Object
    {
        public void RequestCharactersInTexture(string characters) { }
    }

    public sealed class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    }

    public sealed class GUILayoutOption
    {
    }

    public static class GUI
    {
        public static Color color { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        public static void Label(Rect position, string text) { }
        public static void Box(Rect position, string text) { }
        public static bool Button(Rect position, string text) { return false; }
    }

    public static class GUILayout
    {
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static void Space(float pixels) { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginArea(Rect screenRect) { }
        public static void EndArea() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
    }

    public static class GUILayoutUtility
    {
        /// <summary>
        /// Always gives the dummy rect of 0, 0, 1, 1 that Unity returns only during the Layout
        /// event, never the rect of the last control.
        /// </summary>
        public static Rect GetLastRect() { return new Rect(0f, 0f, 1f, 1f); }
    }

    public static class GUIUtility
    {
        static string s_CopyBuffer = "";

        public static string systemCopyBuffer
        {
            get { return s_CopyBuffer; }
            set { s_CopyBuffer = value ?? ""; }
        }
    }

    public enum EventType
    {
        MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6,
        Repaint = 7, Layout = 8, DragUpdated = 9, DragPerform = 10, Ignore = 11, Used = 12
    }

    public sealed class Event
    {
        public static Event current { get { return null; } }

        public EventType type { get; set; }
        public Vector2 mousePosition { get; set; }
    }
}
