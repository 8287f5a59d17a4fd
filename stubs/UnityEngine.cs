// Plain stand-in for the Unity engine: only the members that src/ calls and a host needs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { None, Escape }

public static class Input
{
    public static KeyCode keyUp;
    public static bool GetKeyUp(KeyCode key) => key == keyUp;
}

public static class Screen { public static int width, height; }

public static class Mathf { public static float Min(float a, float b) => Math.Min(a, b); }

public static class Application
{
    /// <summary>
    /// This only prints the name, unlike Unity, which loads a scene.
    /// </summary>
    public static void LoadLevel(string name) => Console.WriteLine("Loaded level " + name);
}

public record struct Vector3(float x, float y, float z = 0);

public struct Bounds
{
    public Vector3 min, max;
    /// <summary>
    /// Unlike Unity's 3D bounds, size and Encapsulate here set z to 0.
    /// </summary>
    public Vector3 size => new(max.x - min.x, max.y - min.y);
    public void Encapsulate(Bounds b)
    {
        min = new(Math.Min(min.x, b.min.x), Math.Min(min.y, b.min.y));
        max = new(Math.Max(max.x, b.max.x), Math.Max(max.y, b.max.y));
    }
}

public class GameObject
{
    public List<Component> components = new();
    public Transform transform;
    public bool activeSelf = true;
    public GameObject() { transform = AddComponent<Transform>(); }
    /// <summary>
    /// This only sets the flag, unlike Unity, which also calls OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) { activeSelf = value; }
    public T AddComponent<T>() where T : Component, new() { T c = new() { gameObject = this }; components.Add(c); return c; }
    public void SendMessage(string name)
    {
        foreach (Component c in components) c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Transform : Component
{
    public List<Transform> children = new();
    public Vector3 localScale = new(1, 1, 1);
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
}

public class MonoBehaviour : Component { public bool enabled = true; }

public class SpriteRenderer : Component { public Bounds bounds; }
