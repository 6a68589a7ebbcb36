// Stand-in for the Unity engine and its frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace UnityEngine;
public class GameObject
{
    public static List<GameObject> scene = [];
    public string tag;
    /// <summary>
    /// localScale starts at zero here, while Unity's default is one on each axis.
    /// </summary>
    public Transform transform = new();
    public object[] components;
    public bool activeSelf = true;
    public GameObject(string tag, params object[] components)
    {
        this.tag = tag;
        this.components = components;
        foreach (var script in components.OfType<MonoBehaviour>())
            script.gameObject = this;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var script in components.OfType<MonoBehaviour>())
            script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
    }
    public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
    public static void Frame(KeyCode? key)
    {
        Input.down = key;
        // Inactive objects still get Update here, while Unity skips them.
        scene.ToList().ForEach(o => o.SendMessage("Update"));
    }
}
public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        // Copies only the scripts, shallowly, and not the scale, unlike Unity, which clones every
        // component.
        var copy = new GameObject(original.tag, [.. original.components.OfType<MonoBehaviour>().Select(script => script.MemberwiseClone())]) { transform = { position = position, rotation = rotation } };
        GameObject.scene.Add(copy);
        copy.SendMessage("Start");
        return copy;
    }
    /// <summary>
    /// Removes the object at once, while Unity destroys it after the current frame's updates.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
}
public class Transform
{
    public Vector3 position, localScale;
    public Quaternion rotation;
}
public struct Quaternion
{
}
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 left => new(-1, 0, 0);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}
public record struct Vector2(float x, float y)
{
    public static Vector2 up => new(0, 1);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}
public class Rigidbody2D
{
    public Vector2 velocity;
}
public record Collision2D(GameObject gameObject);
public enum KeyCode
{
    Space
}
public static class Input
{
    internal static KeyCode? down;
    public static bool GetKeyDown(KeyCode key) => key == down;
}
public static class Time
{
    public static float deltaTime;
}
public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
