// Stand-in for the Unity engine: just what the scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public static Vector3 zero => default;
    public static Vector3 one => new() { x = 1, y = 1, z = 1 };
}

public struct Color
{
    public float r, g, b, a;
    public static Color gray => new() { r = 0.5f, g = 0.5f, b = 0.5f, a = 1 };
}

public class Transform
{
    public Vector3 localScale = Vector3.one;
}

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory only; Unity's PlayerPrefs persists between runs.
    /// </summary>
    static readonly Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public class GameObject
{
    internal static readonly List<MonoBehaviour> all = new();
    internal readonly MonoBehaviour[] behaviours;
    public Transform transform = new();
    public bool activeSelf { get; private set; }

    public GameObject(params MonoBehaviour[] behaviours)
    {
        this.behaviours = behaviours;
        all.AddRange(behaviours);
        foreach (MonoBehaviour behaviour in behaviours)
        {
            behaviour.gameObject = this;
            // Awake runs at construction even while inactive; Unity waits for first activation.
            behaviour.Call("Awake");
        }
    }

    public T GetComponent<T>() => behaviours.OfType<T>().FirstOrDefault();

    public void SetActive(bool value)
    {
        bool enabling = value && !activeSelf;
        activeSelf = value;
        // No OnDisable on deactivation, unlike Unity.
        foreach (MonoBehaviour behaviour in enabling ? behaviours : [])
        {
            behaviour.Call("OnEnable");
        }
    }
}

public class MonoBehaviour
{
    static readonly PriorityQueue<System.Action, float> invokes = new();
    static float now;

    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Checks only this object; Unity also searches children.
    /// </summary>
    public T GetComponentInChildren<T>() => GetComponent<T>();

    public void Invoke(string methodName, float time) => invokes.Enqueue(() => Call(methodName), now + time);

    internal void Call(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

    public static GameObject Instantiate(GameObject original)
    {
        // Shallow clones with a fresh default Transform; Unity copies the original's transform.
        GameObject copy = new(original.behaviours.Select(behaviour => (MonoBehaviour)behaviour.MemberwiseClone()).ToArray());
        copy.SetActive(original.activeSelf);
        return copy;
    }

    public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
    public static T[] FindObjectsOfType<T>() =>
        GameObject.all.Where(behaviour => behaviour.gameObject.activeSelf).OfType<T>().ToArray();

    public static void Play(float seconds)
    {
        float end = now + seconds;
        while (invokes.TryPeek(out _, out float time) && time <= end)
        {
            now = time;
            invokes.Dequeue()();
        }
        now = end;
    }
}
