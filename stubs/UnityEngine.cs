// Stand-in for the Unity engine: only what the script and the start call, each writing what it did.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static Quaternion identity;
    }

    public class Object
    {
        public string name;

        /// <summary>
        /// This stub returns nothing, unlike Unity, whose Instantiate returns the clone.
        /// </summary>
        public static void Instantiate(Object original, Vector3 position, Quaternion rotation) =>
            Console.WriteLine($"{original.name} placed at {position}");
    }

    public class GameObject : Object
    {
        public string tag;
        public GameObject(string name) => this.name = name;
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
    }

    public class Collider
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// This stub invokes only this object's own method and throws if it is missing, unlike
        /// Unity, which logs an error and calls every script on the GameObject.
        /// </summary>
        public void SendMessage(string methodName, object value = null) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, value == null ? null : new[] { value });
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine($"Scene {sceneName} loaded");
    }
}
