// A plain stand-in for the Unity engine (which can't run here): its clock, input, GUI renderer and
// saved preferences, with only the members that the game, its start and its tests call. Whoever
// runs the frames sets Time and Input, and reads what GUI drew. PlayerPrefs keeps its values on
// disk, in a folder "PlayerPrefs" of the working directory: one file a key, named by the key,
// holding the string.
using System.Collections.Generic;
using System.IO;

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

    public static class PlayerPrefs
    {
        const string folder = "PlayerPrefs";

        public static bool HasKey(string key) => File.Exists(Path.Combine(folder, key));

        public static string GetString(string key) => HasKey(key) ? File.ReadAllText(Path.Combine(folder, key)) : "";

        public static void SetString(string key, string value)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, key), value);
        }

        public static void DeleteAll()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }
    }
}
