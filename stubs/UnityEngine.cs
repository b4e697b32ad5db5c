// Stand-in for the Unity engine, which can't run here: only what this project's scripts, start and
// tests call. Nothing is drawn; what a player would see or hear prints a line with the game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    public string name;
    internal bool destroyed;

    public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;

    /// <summary>
    /// Unlike Unity, which destroys at the end of the frame and takes the object's children with
    /// it, this stub marks the object and its components at once and leaves objects parented below
    /// it untouched.
    /// </summary>
    public static void Destroy(Object obj)
    {
        obj.destroyed = true;
        (obj as GameObject)?.components.ForEach(Destroy);
    }
}

public class GameObject : Object
{
    internal List<Component> components = new();
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        Engine.objects.Add(this);
    }

    public void SetActive(bool value) => Engine.Show("SetActive " + name + " " + (activeSelf = value));

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    /// <summary>
    /// Inactive objects are found here too, unlike Unity's GameObject.Find, which returns only
    /// active ones.
    /// </summary>
    public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o && o.name == name);

    public T[] GetComponentsInChildren<T>() => Engine.objects.Where(o => o && o.activeSelf && o.transform.IsBelow(transform))
        .SelectMany(o => o.components.OfType<T>()).ToArray();
}

public class Component : Object
{
    public GameObject gameObject;
    public AudioSource audio => gameObject.components.OfType<AudioSource>().FirstOrDefault();
}

public class Transform : Component
{
    public Transform parent;
    internal bool IsBelow(Transform root) => this == root || parent != null && parent.IsBelow(root);
}

public class MonoBehaviour : Component
{
    internal bool started;
    public void Invoke(string methodName, float time) => Engine.Resume(this, Engine.Later(this, methodName, time));
    public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);
    public static void print(object message) => Console.WriteLine(message);
}

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip, float volumeScale) => Engine.Show("PlayOneShot " + clip.name);
}

public record WaitForSeconds(float seconds);
public record struct Rect(float x, float y, float width, float height);
public class Texture : Object { }
public class AudioClip : Object { }
public class CapsuleCollider : Component { }
public class GUIStyle { }
public class GUISkin : Object { public GUIStyle[] customStyles; }
/// <summary>
/// The size is fixed here, unlike Unity, which reports the real screen.
/// </summary>
public static class Screen { public static int width = 1280, height = 720; }
public enum AndroidActivityIndicatorStyle { Large }

public static class GUI
{
    public static void DrawTexture(Rect position, Texture image) { }

    public static bool Button(Rect r, string text, GUIStyle style)
    {
        var (x, y) = Engine.click;
        return r.x <= x && x < r.x + r.width && r.y <= y && y < r.y + r.height;
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, string> values = new();
    public static void SetString(string key, string value) => values[key] = value;
    public static string GetString(string key) => values.GetValueOrDefault(key, "");
    public static void Save() => System.IO.File.WriteAllLines("PlayerPrefs.txt", values.Select(p => p.Key + "=" + p.Value));
}

public static class Application
{
    public static int loadedLevel;

    /// <summary>
    /// Destroys the objects of the scene playing; the next scene's time starts at 0.
    /// </summary>
    public static void LoadLevel(int index)
    {
        Engine.Show("LoadLevel " + (loadedLevel = index));
        Engine.objects.ForEach(Object.Destroy);
        Engine.objects.Clear();
        Engine.waits.Clear();
        Engine.time = 0;
    }

    public static void OpenURL(string url) => Engine.Show("OpenURL " + url);
    public static void Quit() => Engine.Show("Quit");
}

public static class Handheld
{
    public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { }
    public static void StartActivityIndicator() => Engine.Show("StartActivityIndicator");
}

/// <summary>
/// The engine's part: plays frames of 1/8 s, and one frame with a click for GUI.Button.
/// </summary>
public static class Engine
{
    internal static List<GameObject> objects = new();
    internal static List<(double due, MonoBehaviour by, IEnumerator run)> waits = new();
    internal static double time;
    internal static (float x, float y) click = (-1, -1);

    public static void Run(double seconds)
    {
        for (var frames = (int)(seconds * 8); frames > 0; frames--) Frame();
    }

    public static void Click(float x, float y)
    {
        click = (x, y);
        Frame();
        click = (-1, -1);
    }

    internal static void Show(string what) => Console.WriteLine(time + "s " + what);

    static void Frame()
    {
        var live = objects.Where(o => o && o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        foreach (var b in live.Where(b => !b.started))
        {
            b.started = true;
            if (Call(b, "Start") is IEnumerator run) Resume(b, run);
        }
        foreach (var wait in waits.Where(w => w.due <= time).ToList())
        {
            waits.Remove(wait);
            if (wait.by) Resume(wait.by, wait.run);
        }
        foreach (var b in live)
        {
            Call(b, "Update");
            Call(b, "OnGUI");
        }
        time += 0.125;
    }

    internal static void Resume(MonoBehaviour by, IEnumerator run)
    {
        // Only WaitForSeconds may be yielded: a yield of null throws here, where Unity would
        // resume the routine on the next frame.
        if (run.MoveNext()) waits.Add((time + ((WaitForSeconds)run.Current).seconds, by, run));
    }

    internal static IEnumerator Later(MonoBehaviour by, string methodName, float seconds)
    {
        yield return new WaitForSeconds(seconds);
        Call(by, methodName);
    }

    static object Call(MonoBehaviour b, string methodName) =>
        b ? b.GetType().GetMethod(methodName, Public | NonPublic | Instance)?.Invoke(b, null) : null;
}
