// A plain stand-in for the Unity engine (which can't run here): its clock, input, GUI renderer and
// saved preferences, with only the members that the game, its start and its tests call. Whoever
// runs the frames sets Time and Input, and reads what GUI drew.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float timeSinceLevelLoad;
    }

    public static class Input
    {
        /// <summary>The keys pressed in this frame.</summary>
        public static readonly List<KeyCode> keysDown = new List<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class GUI
    {
        public static Color color;
        /// <summary>The text of each label drawn, as it would be on screen.</summary>
        public static readonly List<string> labels = new List<string>();

        public static void Label(Rect position, string text, GUIStyle style) => labels.Add(text);
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    /// <summary>An in-memory store.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static string GetString(string key) => values.TryGetValue(key, out var value) ? value : "";

        public static void SetString(string key, string value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }
}
