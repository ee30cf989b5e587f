// Stand-in for the Unity engine's host side, not the engine's API: it plays the engine's part for
// the example and the tests. It runs frames (Start, FixedUpdate, Update, Invoke, coroutines, the
// iTween stand-in's tweens, the end-of-frame Destroy and scene load), keeps the scenes that the
// host registers, and starts afresh with an empty world.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class EngineHost
{
    public const float FrameTime = 1f / 60f;
    internal static double now;
    internal static bool building;
    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static readonly List<UnityEngine.Object> destroying = new List<UnityEngine.Object>();
    internal static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
    static readonly List<(MonoBehaviour owner, IEnumerator routine, double due)> coroutines = new List<(MonoBehaviour, IEnumerator, double)>();
    static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

    /// <summary>Registers the builder that makes a scene's objects, as the scene file would.</summary>
    public static void AddScene(string name, Action build) => scenes[name] = build;

    public static void Run(float seconds)
    {
        for (int frame = (int)Math.Round(seconds / FrameTime); frame > 0; frame--)
            Frame();
    }

    public static void Frame()
    {
        // Each frame here advances a fixed 1/60 s times timeScale, unlike Unity, where deltaTime
        // is the measured time since the last frame.
        Time.deltaTime = FrameTime * Time.timeScale;
        now += Time.deltaTime;
        List<MonoBehaviour> live = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        foreach (MonoBehaviour behaviour in live.Where(b => Running(b) && !b.started))
        {
            behaviour.started = true;
            Call(behaviour, "Start");
        }
        // FixedUpdate runs exactly once per frame, just before Update, unlike Unity, which runs it
        // on its own fixed timestep, zero or more times in a frame.
        foreach (string message in new[] { "FixedUpdate", "Update" })
            foreach (MonoBehaviour behaviour in live.Where(b => Running(b) && b.started))
                Call(behaviour, message);
        foreach (var invoke in invokes.Where(i => i.due <= now).ToList())
        {
            invokes.Remove(invoke);
            if (!invoke.owner.destroyed)
                Call(invoke.owner, invoke.method);
        }
        foreach (var coroutine in coroutines.Where(c => c.due <= now).ToList())
        {
            coroutines.Remove(coroutine);
            if (Running(coroutine.owner))
                Resume(coroutine.owner, coroutine.routine);
        }
        if (SceneManager.pending != null)
            LoadPendingScene();
        foreach (UnityEngine.Object obj in destroying.ToList())
            DestroyNow(obj);
        destroying.Clear();
        Input.EndFrame();
    }

    /// <summary>Starts afresh: no objects, scenes, keys, saved settings or elapsed time.</summary>
    public static void Reset()
    {
        foreach (GameObject obj in objects.ToList())
            DestroyNow(obj);
        destroying.Clear();
        invokes.Clear();
        coroutines.Clear();
        scenes.Clear();
        SceneManager.Clear();
        Input.Clear();
        PlayerPrefs.DeleteAll();
        AudioListener.volume = 1;
        Time.timeScale = 1;
        now = 0;
    }

    /// <summary>Sets a field, private or public, as the scene file sets a serialized one.</summary>
    public static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);

    /// <summary>Gives each unset GameObject field of a screen a UI object (an Image) under it.</summary>
    public static void Fill(Component screen)
    {
        foreach (FieldInfo field in screen.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && f.GetValue(screen) == null))
        {
            GameObject part = new GameObject(field.Name, typeof(RectTransform), typeof(UnityEngine.UI.Image));
            part.transform.SetParent(screen.transform);
            field.SetValue(screen, part);
        }
    }

    /// <summary>
    /// Only destruction and the object's active state are checked; behaviours in this stub have no
    /// enabled flag, so unlike Unity a disabled behaviour cannot be skipped.
    /// </summary>
    static bool Running(MonoBehaviour behaviour) => !behaviour.destroyed && behaviour.gameObject.activeInHierarchy;

    internal static object Call(MonoBehaviour target, string method, params object[] args)
    {
        for (Type type = target.GetType(); type != null; type = type.BaseType)
            foreach (MethodInfo info in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                ParameterInfo[] parameters = info.GetParameters();
                if (info.Name == method && parameters.Length <= args.Length && (parameters.Length == 0 || parameters[0].ParameterType.IsInstanceOfType(args[0])))
                    return info.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args.Take(parameters.Length).ToArray(), null);
            }
        return null;
    }

    internal static void Wake(MonoBehaviour behaviour)
    {
        if (!behaviour.awake)
        {
            behaviour.awake = true;
            Call(behaviour, "Awake");
        }
        Call(behaviour, "OnEnable");
    }

    internal static void Awaken(GameObject root)
    {
        foreach (MonoBehaviour behaviour in root.Subtree().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList())
            Wake(behaviour);
    }

    // Runs a coroutine to its next yield: WaitForSeconds waits, anything else waits a frame.
    internal static void Resume(MonoBehaviour owner, IEnumerator routine)
    {
        // Unlike Unity, a yielded nested coroutine or WaitForEndOfFrame is not waited for here; it
        // only delays by one frame.
        if (routine.MoveNext())
            coroutines.Add((owner, routine, routine.Current is WaitForSeconds wait ? now + wait.seconds : now + FrameTime / 2));
    }

    static void LoadPendingScene()
    {
        string name = SceneManager.pending;
        SceneManager.pending = null;
        foreach (GameObject obj in objects.Where(o => o.transform.parent == null && !o.kept).ToList())
            DestroyNow(obj);
        Scene old = SceneManager.GetActiveScene();
        if (old.name != null)
            SceneManager.Unloaded(old);
        int first = objects.Count;
        building = true;
        SceneManager.active = new Scene { name = name };
        scenes[name]();
        building = false;
        foreach (GameObject obj in objects.Skip(first).ToList())
            foreach (MonoBehaviour behaviour in obj.components.OfType<MonoBehaviour>().ToList())
                if (obj.activeInHierarchy)
                    Wake(behaviour);
        SceneManager.Loaded(SceneManager.active);
    }

    static void DestroyNow(UnityEngine.Object obj)
    {
        if (obj.destroyed)
            return;
        if (obj is Component component)
        {
            component.gameObject.components.Remove(component);
            Dispose(component);
            return;
        }
        GameObject root = (GameObject)obj;
        root.transform.parent?.children.Remove(root.transform);
        foreach (GameObject each in root.Subtree().ToList())
        {
            foreach (Component part in each.components.ToList())
                Dispose(part);
            each.destroyed = true;
            objects.Remove(each);
        }
    }

    static void Dispose(Component component)
    {
        if (component is MonoBehaviour behaviour && behaviour.awake)
        {
            if (behaviour.gameObject.activeInHierarchy)
                Call(behaviour, "OnDisable");
            Call(behaviour, "OnDestroy");
        }
        component.destroyed = true;
    }
}
