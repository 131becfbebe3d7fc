// Stand-in for the Unity engine and, through AndroidJavaObject, for the app's Java side and ad network.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity in memory: Java calls on AndroidJavaObject are only recorded and logged, and
    /// CallStatic&lt;T&gt; returns whether its first argument is in LoadedVideos.
    /// </summary>
    public class Object { public string name; public static void DontDestroyOnLoad(Object target) { } }
    public class MonoBehaviour : Object { public GameObject gameObject; }

    public class GameObject : Object
    {
        const BindingFlags AnyMethod = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<GameObject> objects = new();
        readonly List<MonoBehaviour> components = new();
        public GameObject(string name) { this.name = name; objects.Add(this); }
        public static GameObject Find(string name) => objects.Find(o => o.name == name);

        public void AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            typeof(T).GetMethod("Awake", AnyMethod)?.Invoke(component, null);
        }

        /// <summary>
        /// Unity by default logs an error when no component has the method; this stub skips it
        /// silently.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
                component.GetType().GetMethod(methodName, AnyMethod)?.Invoke(component, new[] { value });
        }
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
    }

    public enum RuntimePlatform { WindowsEditor, Android }
    public static class Application { public static RuntimePlatform platform; }
    public static class AndroidJNIHelper { public static bool debug; }

    public class AndroidJavaObject : IDisposable
    {
        public static readonly List<string> Calls = new();
        public static readonly HashSet<string> LoadedVideos = new();
        public static int Undisposed;
        readonly string className;
        public AndroidJavaObject(string className) { this.className = className; Undisposed++; }
        public void Dispose() { Undisposed--; }

        public void CallStatic(string methodName, params object[] args) { Calls.Add(className + "." + methodName); Debug.Log("Java " + Calls[^1] + " " + string.Join(" ", args)); }
        public T CallStatic<T>(string methodName, params object[] args) { CallStatic(methodName, args); return (T)(object)LoadedVideos.Contains((string)args[0]); }
    }

    public class AndroidJavaClass : AndroidJavaObject { public AndroidJavaClass(string className) : base(className) { } }
}
