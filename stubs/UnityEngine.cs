// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
    public static List<GameObject> scene = new();

    public static void Frame(bool click)
    {
        Input.click = click;
        foreach (var o in scene.ToArray())
        {
            if (!o.started)
            {
                o.started = true;
                Send(o, "Start");
            }
            Send(o, "Update");
            Send(o, "FixedUpdate");
        }
        var hit = scene.Where(o => o.GetComponent<Collider2D>() != null).ToArray();
        foreach (var a in hit)
        {
            foreach (var b in hit)
            {
                Vector3 p = a.transform.position, q = b.transform.position;
                // This fires on every frame in which two collider objects' centres lie within 1
                // unit, once for each way round, whereas Unity calls OnTriggerEnter2D only on
                // entering.
                if (a != b && (p.x - q.x) * (p.x - q.x) + (p.y - q.y) * (p.y - q.y) < 1)
                {
                    Send(a, "OnTriggerEnter2D", b.GetComponent<Collider2D>());
                }
            }
        }
    }

    static void Send(GameObject o, string name, params object[] args)
    {
        // Only non-public methods are found, so a public Update or Start is never called here,
        // unlike Unity.
        o.components.ForEach(c => c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
    }
}

public class GameObject
{
    public string tag;
    public Transform transform = new();
    public List<Component> components = new();
    internal bool started;

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    /// <summary>
    /// This removes the object at once, whereas Unity destroys it at the end of the frame.
    /// </summary>
    public static void Destroy(GameObject o) => Engine.scene.Remove(o);

    public static void Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        var o = new GameObject { tag = prefab.tag, components = prefab.components.ConvertAll(c => (Component)c.MemberwiseClone()) };
        o.components.ForEach(c => c.gameObject = o);
        o.transform.position = position;
        Engine.scene.Add(o);
    }
}

public class MonoBehaviour : Component { }

public class Collider2D : Component { }

public class Transform
{
    public Vector3 position;

    public void Translate(Vector2 v)
    {
        position.x += v.x;
        position.y += v.y;
    }

    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var (sin, cos) = MathF.SinCos(angle * axis.z * MathF.PI / 180);
        float x = position.x - point.x, y = position.y - point.y;
        position.x = point.x + x * cos - y * sin;
        position.y = point.y + x * sin + y * cos;
    }
}

public struct Vector2
{
    public float x, y;
    public static Vector2 up = new() { y = 1 };
    public static Vector2 operator *(Vector2 v, float f) => new() { x = v.x * f, y = v.y * f };
}

public struct Vector3
{
    public float x, y, z;
    public static Vector3 zero, forward = new() { z = 1 };
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Time
{
    public const float deltaTime = 0.02f, fixedDeltaTime = 0.02f;
}

public static class Input
{
    internal static bool click;

    public static bool GetMouseButtonDown(int button) => button == 0 && click;
}
