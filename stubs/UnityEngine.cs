// A plain stand-in for Unity: it logs what the engine would do.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static float Distance(Vector3 a, Vector3 b) => System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
    public static implicit operator Vector3(Vector2 v) => new(v.x, v.y, 0);
}

public record struct Vector2(float x, float y)
{
    public static Vector2 left => new(-1, 0);
    public static Vector2 right => new(1, 0);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}

public struct Quaternion { public static Quaternion identity; }
/// <summary>
/// GetComponent makes a fresh T on every call, unlike Unity, which returns the component already
/// attached or null.
/// </summary>
public record GameObject(string name) { public T GetComponent<T>() where T : new() => new T(); }
public record AudioClip(string name);
public record WaitForSeconds(float seconds);
public class Transform { public Vector3 position; }
public class Camera { public Transform transform = new(); }
public enum ForceMode2D { Impulse }
public class AudioSource { public AudioClip clip; public void Play() => Debug.Log("Play " + clip.name); }
public class Rigidbody2D { public void AddForce(Vector2 force, ForceMode2D mode) => Debug.Log("AddForce " + force); }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public class MonoBehaviour
{
    public Transform transform = new();

    public void StartCoroutine(IEnumerator routine)
    {
        // Runs the whole coroutine at once and only logs each wait, unlike Unity, which resumes it
        // over later frames.
        while (routine.MoveNext())
        {
            Debug.Log($"wait {((WaitForSeconds)routine.Current).seconds} s");
        }
    }

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        Debug.Log($"Instantiate {original.name} at {position}");
        return original with { };
    }

    public static void Destroy(GameObject obj) => Debug.Log("Destroy " + obj.name);

    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}
