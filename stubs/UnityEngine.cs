// Stands in for the Unity engine, which is not rebuilt.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public bool destroyed;

    /// <summary>
    /// In this stub this only sets a flag; Unity destroys the object after the current Update loop.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class Component : Object
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public string tag => gameObject.tag;

    public bool CompareTag(string tag) => gameObject.CompareTag(tag);

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Runs the coroutine to completion at once and ignores its yields, unlike Unity, which resumes
    /// it across frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class GameObject : Object
{
    private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    private List<Component> components = new();

    public string tag;

    public Transform transform { get; }

    public GameObject() => transform = AddComponent<Transform>();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        typeof(T).GetMethod("Awake", Any)?.Invoke(component, null);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public bool CompareTag(string tag) => this.tag == tag;

    /// <summary>
    /// Skips silently when no component has the method; Unity by default logs an error when there
    /// is no receiver.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            component.GetType().GetMethod(methodName, Any)?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Transform : Component, IEnumerable
{
    private List<Transform> children = new();

    public Vector3 position;

    public Vector3 localScale;

    public void SetParent(Transform parent) => parent.children.Add(this);

    public IEnumerator GetEnumerator() => children.GetEnumerator();
}

public class Collider : Component { }

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;

    public void PlayOneShot(AudioClip clip) => this.clip = clip;
}

public class Camera : Component
{
    public static Camera main;

    public Vector3 WorldToViewportPoint(Vector3 p) => (p - transform.position) * 0.05f + new Vector3(0.5f, 0.5f, 0f);
}

public static class Vector3Extensions
{
    extension(Vector3 v)
    {
        public float x => v.X;

        public float y => v.Y;

        public float z => v.Z;

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) => Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public static class Time
{
    public static float time;

    public static float deltaTime = 0.02f;
}

public class WaitForSeconds
{
    public WaitForSeconds(float seconds) { }
}

public class AsyncOperation
{
    public bool isDone = true;
}

public class RequireComponent : Attribute
{
    public RequireComponent(Type type) { }
}
