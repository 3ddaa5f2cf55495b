// A plain stand-in for the Unity engine: what src/Assets uses, and a frame loop to run it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Unlike Unity's Vector3, this one has no z component.
/// </summary>
public record struct Vector3(float x, float y)
{
    public static Vector3 left => new(-1, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f);
}
public record struct Vector2(float x, float y);
public struct Quaternion;
public enum KeyCode { UpArrow, DownArrow }
public class ContextMenu(string name) : Attribute;
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public record Coroutine(IEnumerator routine);
public class Collision2D;
public class Transform { public Vector3 position; public Quaternion rotation; }
public static class Time { public static float deltaTime; }
/// <summary>
/// True on every step while key stays set; Unity reports only the pressing frame.
/// </summary>
public static class Input { public static KeyCode? key; public static bool GetKeyDown(KeyCode k) => key == k; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }

public class Object
{
    public GameObject gameObject;
    public Transform transform;
    /// <summary>
    /// Removes at once; Unity destroys at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject obj) => Engine.objects.Remove(obj);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Engine.objects.Add(new([.. original.components.Select(c => (Object)c.MemberwiseClone())]) { transform = { position = position, rotation = rotation } });
        return Engine.objects[^1];
    }
}

public class GameObject : Object
{
    public List<Object> components;
    public GameObject(params Object[] with)
    {
        (gameObject, transform, components) = (this, new(), [.. with]);
        foreach (var c in with) (c.gameObject, c.transform) = (this, transform);
    }
}

public class Rigidbody2D : Object { public Vector2 velocity; }

public class MonoBehaviour : Object
{
    public Coroutine StartCoroutine(IEnumerator routine) { var c = new Coroutine(routine); Engine.Resume(c); return c; }
    public void StopCoroutine(Coroutine c) => Engine.coroutines.Remove(c);
}

public static class Engine
{
    public static List<GameObject> objects = [];
    public static List<Coroutine> coroutines = [];
    public static Func<GameObject[]> scene;

    public static void Load() { coroutines.Clear(); objects = [.. scene()]; Send(objects, "Start"); }

    static void Send(IEnumerable<GameObject> to, string message, params object[] args)
    {
        foreach (var s in to.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
            s.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(s, args);
    }

    public static void Resume(Coroutine c) { coroutines.Remove(c); if (c.routine.MoveNext()) coroutines.Add(c); }

    public static void Step(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Send(objects, "Update");
        foreach (var c in coroutines.ToList())
            if ((((WaitForSeconds)c.routine.Current).seconds -= deltaTime) <= 0) Resume(c);
        var bodies = objects.SelectMany(o => o.components.OfType<Rigidbody2D>()).ToList();
        foreach (var b in bodies) b.transform.position += new Vector3(b.velocity.x, b.velocity.y) * deltaTime;
        // Bodies nearer than 1 on both axes get OnCollisionEnter2D every step they overlap,
        // without colliders; Unity sends it once when contact starts.
        Send(bodies.Where(a => bodies.Any(b => b != a && (a.transform.position + b.transform.position * -1) is { x: > -1 and < 1, y: > -1 and < 1 }))
            .Select(a => a.gameObject), "OnCollisionEnter2D", new Collision2D());
    }
}
