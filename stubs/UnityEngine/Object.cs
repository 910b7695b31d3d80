// A plain stand-in for the Unity engine (which can't run here): its objects and components, with
// only the members that the game, its start and its tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>A live component of type T on an active GameObject, or null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            return GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<T>().FirstOrDefault();
        }

        /// <summary>Keeps the object through a Single scene load.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
        }
    }

    public class GameObject : Object
    {
        /// <summary>Every live object, in the order made; whoever loads a scene removes what goes.</summary>
        public static readonly List<GameObject> all = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        /// <summary>Set by DontDestroyOnLoad.</summary>
        public bool kept;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            all.Add(this);
        }

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls the method of that name, public or private, on each of its MonoBehaviours that has one.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                var method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class CanvasGroup : Component
    {
        public float alpha = 1;
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 forward = Vector3.forward;
        public Vector3 up = Vector3.up;

        /// <summary>Turns forward toward the point; up stays perpendicular to it, with world up as reference.</summary>
        public void LookAt(Vector3 worldPosition)
        {
            forward = (worldPosition - position).normalized;
            up = (Vector3.up - forward * Vector3.Dot(Vector3.up, forward)).normalized;
        }
    }
}
