// A plain stand-in for the Unity engine (which can't run here): scene loading, which only keeps
// each request for whoever runs the frames to carry out.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        /// <summary>Every scene asked for, in order.</summary>
        public static readonly List<(string name, LoadSceneMode mode)> requests = new List<(string name, LoadSceneMode mode)>();

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);

        public static void LoadScene(string sceneName, LoadSceneMode mode) => requests.Add((sceneName, mode));
    }
}

namespace UnityEngine.UI
{
    // Nothing in it is called: this only lets "using UnityEngine.UI;" compile.
    internal class Placeholder { }
}
