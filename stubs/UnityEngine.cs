// A stand-in for Unity: what the scripts call, and what a host needs to send them messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x;
    public float y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);

    public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);

    public override string ToString() => $"({x:F2}, {y:F2})";
}

public class Transform
{
    public Vector2 position;
}

public class GameObject
{
    public Transform transform = new();
    private List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            // A message no component takes is dropped silently; Unity by default logs an error.
            method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public static void print(object message) => Debug.Log(message);
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;

    /// <summary>
    /// Velocity changes at once by the whole force; Unity applies force over the physics step,
    /// scaled by mass.
    /// </summary>
    public void AddForce(Vector2 force) => velocity = new Vector2(velocity.x + force.x, velocity.y + force.y);
}

public class Collider2D : Component
{
}

public class Collision2D
{
    public GameObject gameObject;
}

public enum KeyCode
{
    W, S, UpArrow, DownArrow, LeftArrow, RightArrow
}

public static class Input
{
    public static HashSet<KeyCode> heldKeys = new();

    public static bool GetKey(KeyCode key) => heldKeys.Contains(key);
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
