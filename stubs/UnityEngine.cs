// Stand-in for the Unity engine, its UI and scene manager: plain and in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static readonly List<GameObject> loaded = new List<GameObject>();
        public static implicit operator bool(Object o) => o != null;
        public static void DontDestroyOnLoad(Object o) => ((GameObject)o).kept = true;
        public static T FindObjectOfType<T>() => loaded.Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        internal bool kept;
        public string name;
        public bool activeSelf { get; private set; } = true;
        public GameObject(string name) { this.name = name; loaded.Add(this); }
        public static GameObject Find(string name) => loaded.Find(g => g.name == name);
        public T AddComponent<T>() where T : Component, new() { T c = new T { gameObject = this }; components.Add(c); return c; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;
        public void SendMessage(string method) => components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
    }

    public class Component : Object { public GameObject gameObject { get; internal set; } }

    public class MonoBehaviour : Component { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
        /// <summary>
        /// Writes nothing here, unlike Unity, which saves the prefs to disk.
        /// </summary>
        public static void Save() { }
        public static void DeleteAll() => ints.Clear();
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Fixed at 0.02 seconds per frame times timeScale, whereas Unity measures the real frame
        /// time.
        /// </summary>
        public static float deltaTime => 0.02f * timeScale;
    }

    public static class AudioListener { public static float volume = 1; }

    public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
    public class Image : Component { public float fillAmount; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Unloads objects and switches the active scene immediately, whereas Unity completes
        /// LoadScene on the following frame.
        /// </summary>
        public static void LoadScene(string sceneName) { Object.loaded.RemoveAll(g => !g.kept); active.name = sceneName; }
    }
}
