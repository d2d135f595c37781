// Stand-in for the Unity engine: only the members that src/ uses.
using System.Collections.Generic;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public record struct Quaternion(float x, float y, float z, float w);

public record WaitForSeconds(float seconds);

public enum SendMessageOptions { DontRequireReceiver }

public class Transform { public Vector3 position; public Quaternion rotation; }

public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; }

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class GUIText { public string text; }

public static class Random
{
    public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);

    public static Vector3 insideUnitSphere
    {
        get
        {
            Vector3 v;
            do v = new(Range(-1, 1), Range(-1, 1), Range(-1, 1));
            while (v.x * v.x + v.y * v.y + v.z * v.z > 1);
            return v;
        }
    }
}

public class GameObject
{
    static readonly List<GameObject> scene = new();
    readonly List<Component> components = new();
    public string tag;
    public Transform transform = new();

    public GameObject() => scene.Add(this);

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }

    /// <summary>
    /// An unknown tag gives null in this stub, where Unity throws for a tag that is not defined.
    /// </summary>
    public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);

    public void SendMessage(string methodName, SendMessageOptions options)
    {
        foreach (var c in components)
            c.GetType().GetMethod(methodName, System.Type.EmptyTypes)?.Invoke(c, null);
    }
}
