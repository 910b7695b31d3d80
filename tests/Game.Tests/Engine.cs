using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// The scripts keep scores in static fields and the engine's stand-in is static too: each test
    /// starts from an empty scene and drives the scripts as the engine does.
    /// </summary>
    public abstract class Engine
    {
        protected Engine()
        {
            GameObject.all.Clear();
            SceneManager.requests.Clear();
            GUI.labels.Clear();
            Input.keysDown.Clear();
            PlayerPrefs.DeleteAll();
            Time.deltaTime = 0;
            Time.timeSinceLevelLoad = 0;
        }

        protected static Type Script(string name) => typeof(GameScene).Assembly.GetType(name);

        /// <summary>The one static count of a racer class, set to a value.</summary>
        protected static FieldInfo Count(Type racer, int value)
        {
            var field = racer.GetFields(BindingFlags.Public | BindingFlags.Static).Single();
            field.SetValue(null, value);
            return field;
        }

        protected static GameObject Spawn(string name, params Type[] scripts)
        {
            var gameObject = new GameObject(name);
            foreach (var script in scripts)
            {
                gameObject.AddComponent(script);
            }
            gameObject.SendMessage("Awake");
            return gameObject;
        }

        protected static Collider Trigger(string tag)
        {
            var trigger = new GameObject("trigger") { tag = tag };
            return trigger.AddComponent<Collider>();
        }

        /// <summary>The Manager and SaveManager that outlive scene loads, with the level chosen.</summary>
        protected static void Managers(int level)
        {
            Spawn("managers", typeof(Manager), typeof(SaveManager));
            Manager.Instance.currentLevel = level;
        }

        protected static bool Asked(string scene, LoadSceneMode mode) => SceneManager.requests.Contains((scene, mode));
    }
}
