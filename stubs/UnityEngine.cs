// A plain stand-in for the Unity engine: only the members the project calls.
global using System.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public string tag;
        public Transform transform = new();
        List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        // Calls the method, private or not, on each component, as the engine does.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class Animation : Component
    {
        public void Play(string clip) => Console.WriteLine(gameObject.tag + " plays " + clip);
    }

    // Reaches its destination, on the ground, next frame; stays put until one is set.
    public class NavMeshAgent : Component
    {
        Vector3? destination;

        public void SetDestination(Vector3 target) => destination = target with { Y = 0 };

        void Update() => transform.position = destination ?? transform.position;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Random { }
}

namespace UnityEngine.UI { }
