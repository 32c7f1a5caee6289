// A stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
    private Dictionary<string, int> cancels = new();

    internal void Call(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);

    public async void InvokeRepeating(string methodName, float time, float repeatRate)
    {
        int cancelled = cancels.GetValueOrDefault(methodName);
        // The callback runs on a pool thread here, not in Unity's main-thread loop.
        await Task.Delay((int)(time * 1000));
        lock (GameObject.mainThread)
        {
            if (cancels.GetValueOrDefault(methodName) != cancelled) return;
            if (repeatRate > 0) InvokeRepeating(methodName, repeatRate, repeatRate);
            Call(methodName);
        }
    }

    public void CancelInvoke(string methodName) => cancels[methodName] = cancels.GetValueOrDefault(methodName) + 1;
}

public class GameObject
{
    internal static readonly object mainThread = new();
    private List<MonoBehaviour> components = new();
    private bool active;
    private bool started;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SetActive(bool value)
    {
        lock (mainThread)
        {
            if (value == active) return;
            active = value;
            foreach (var component in components)
            {
                if (!started) component.Call("Awake");
                component.Call(value ? "OnEnable" : "OnDisable");
            }
            // Start runs inside the first activation here, while Unity calls it before the first
            // frame update.
            if (!started) components.ForEach(component => component.Call("Start"));
            started = true;
        }
    }
}

public class PlayerPrefs
{
    /// <summary>
    /// Values stay in memory only, unlike Unity, which saves prefs to disk.
    /// </summary>
    private static Dictionary<string, string> strings = new();

    public static string GetString(string key, string defaultValue) => strings.GetValueOrDefault(key, defaultValue);

    public static void SetString(string key, string value) => strings[key] = value;
}

public class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
