// Stands in for the Unity engine: only the members that src/ and game/ call.
using System.Collections.Generic;
using static System.Math;

namespace UnityEngine;

public class Object
{
    public string name;

    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        var o = (GameObject)original;
        // Copies are shallow: a component's reference to another component of the original still
        // points at the original, whereas Unity remaps such references to the clone's own
        // components.
        var copy = new GameObject(o.name + "(Clone)", o.components.ConvertAll(c => (Component)c.MemberwiseClone()).ToArray());
        copy.transform = new Transform { position = position, rotation = rotation };
        GameObject.live.Add(copy);
        return copy;
    }

    /// <summary>
    /// Removes the object at once, where Unity destroys it after the current update loop.
    /// </summary>
    public static void Destroy(Object o) => GameObject.live.Remove(o as GameObject);
    public static void Destroy(Object o, float t) => ((GameObject)o).dies = Time.time + t;
}

public class GameObject : Object
{
    public static List<GameObject> live = new();
    public List<Component> components = new();
    public Transform transform = new();
    public Vector3 size = new(1, 1, 1);
    public float? dies;

    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        foreach (var c in components) { c.gameObject = this; this.components.Add(c); }
    }

    public Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
    public static GameObject Find(string name) => live.Find(g => g.name == name);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public GUIText guiText => (GUIText)gameObject.GetComponent(typeof(GUIText));
}

public class MonoBehaviour : Component { }
public class GUIText : Component { public string text; }
public class AudioSource : Component { public bool isPlaying; public void Play() => isPlaying = true; }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public void Translate(float x, float y, float z) => position = TransformPoint(x, y, z);
    public void Rotate(float x, float y, float z) => rotation.y += y;

    public Vector3 TransformPoint(float x, float y, float z)
    {
        double r = rotation.y * PI / 180, cos = Cos(r), sin = Sin(r);
        return new Vector3(position.x + (float)(x * cos + z * sin), position.y + y, position.z + (float)(z * cos - x * sin));
    }
}

public struct Vector3(float x, float y, float z) { public float x = x, y = y, z = z; }
public struct Quaternion { public float y; public static Quaternion identity; }
public static class Time { public static float time, deltaTime; }
public static class Random { public static float value => System.Random.Shared.NextSingle(); }

public static class Input
{
    public static string keys = "";
    public static bool GetKey(string name) => keys.Contains(name == "space" ? " " : name);

    /// <summary>
    /// Returns -1, 0 or 1 at once, without the smoothing Unity applies to keyboard axes.
    /// </summary>
    public static float GetAxis(string axis) => axis == "Vertical" ? Axis('w', 's') : Axis('d', 'a');
    static float Axis(char plus, char minus) => (keys.Contains(plus) ? 1 : 0) - (keys.Contains(minus) ? 1 : 0);
}

public class Collision { public GameObject gameObject; }
