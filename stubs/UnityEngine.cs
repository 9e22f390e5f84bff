// A plain stand-in for the Unity engine, which is not on these machines: only the members that the scripts and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        const BindingFlags AnyAccess = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Scenes load at once here, so a coroutine runs to its end.
        public void StartCoroutine(string methodName)
        {
            var routine = (IEnumerator)GetType().GetMethod(methodName, AnyAccess).Invoke(this, null);
            while (routine.MoveNext()) { }
        }

        /// <summary>
        /// Calls only this object's method and throws if none has that name; Unity calls it on
        /// every script of the GameObject and logs a missing receiver.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, AnyAccess).Invoke(this, null);
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public static class Screen
    {
        public static bool lockCursor;
    }

    public static class Input
    {
        // Set by the host to the button that went down this frame, -1 for none.
        public static int mouseButtonDown = -1;

        public static bool GetMouseButtonDown(int button) => button == mouseButtonDown;
    }

    public static class Application
    {
        /// <summary>
        /// Prints the link instead of opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public class AsyncOperation { }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values => values ??= File.Exists("playerprefs")
            ? File.ReadLines("playerprefs").Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
            : new Dictionary<string, string>();

        public static int GetInt(string key, int defaultValue) => Values.TryGetValue(key, out var value) ? int.Parse(value) : defaultValue;

        public static void SetInt(string key, int value) => Values[key] = value.ToString();

        public static void Save() => File.WriteAllLines("playerprefs", Values.Select(pair => pair.Key + "=" + pair.Value));
    }

    public struct Rect { public float width; }
    public class RectTransform { public Rect rect; }
    public class GameObject { }
    public class Transform { }
    public struct RaycastHit { }
    public struct Vector3 { }
    public class Collider { }
    public class Collision { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            // No scene is loaded; the name is only printed.
            Console.WriteLine("load scene " + sceneName);
            return new AsyncOperation();
        }
    }
}

namespace UnityEngine.UI
{
    public class Image { public RectTransform rectTransform = new RectTransform(); }
    public class Text { public string text; }
}

namespace UnityEngine.Events
{
    public class UnityEvent<T>
    {
        Action<T> listeners;

        public void AddListener(Action<T> call) => listeners += call;

        public void Invoke(T arg) => listeners?.Invoke(arg);
    }
}
