// A plain stand-in for the Unity engine: only what src/ and the start call. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public override string ToString() => FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
}

public struct Quaternion
{
    public static Quaternion identity => default;
}

public struct Rect
{
    public Rect(float x, float y, float width, float height) { }
}

public enum PrimitiveType { Cube }

public class GameObject
{
    private readonly List<Component> _components = new();
    public Transform transform;

    public GameObject() { transform = AddComponent<Transform>(); }

    public static GameObject CreatePrimitive(PrimitiveType type)
    {
        var primitive = new GameObject();
        primitive.AddComponent<MeshFilter>().sharedMesh = new Mesh();
        return primitive;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        _components.Add(component);
        // Calls a public Start at once, whereas Unity runs Start later, just before the
        // component's first Update.
        typeof(T).GetMethod("Start")?.Invoke(component, null);
        return component;
    }

    public T GetComponent<T>() => (T)(object)_components.Find(c => c is T);
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    /// <summary>
    /// Empty here, so position and rotation stay unchanged; Unity moves and turns the transform
    /// about the point.
    /// </summary>
    public void RotateAround(Vector3 point, Vector3 axis, float angle) { }
}

public class Mesh
{
    private Vector2[] _uv = new Vector2[24];
    public Vector2[] uv { get => (Vector2[])_uv.Clone(); set => _uv = value; }
}

public class MeshFilter : Component
{
    public Mesh sharedMesh;
}

public static class Screen
{
    public static int width;
}

public static class GUI
{
    public static string Clicked;
    public static void Label(Rect position, string text) => Console.WriteLine(text);
    public static bool Button(Rect position, string text)
    {
        Label(position, "[" + text + "]");
        return text == Clicked;
    }
}

public static class Random
{
    private static readonly System.Random _random = new();
    public static int Range(int min, int max) => _random.Next(min, max);
}
