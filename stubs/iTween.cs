// Stand-in for the iTween tweening plug-in, written from its callers in src/: each call adds a
// tween to the object that waits its "delay", reads its start values, runs its "time" with its
// easing and ends exactly on the target. A tween that starts stops a running one of its kind there,
// unless that one has the very same arguments: then it leaves it running and goes itself.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, spring, easeInQuad, easeOutQuint, easeOutExpo, easeInOutCirc, easeOutBounce, easeOutElastic }

    string kind;
    Hashtable args;
    Func<Action<float>> begin;
    Action<float> apply;
    float elapsed;
    bool done;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2)
            hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void ScaleTo(GameObject target, Hashtable args) => Launch(target, "scale", args, () =>
    {
        Transform t = target.transform;
        Vector3 from = t.localScale, to = Axes(args, from);
        return p => t.localScale = Lerp(from, to, p);
    });

    // Every caller moves in the parent's space ("islocal").
    public static void MoveTo(GameObject target, Hashtable args) => Launch(target, "move", args, () =>
    {
        Transform t = target.transform;
        Vector3 from = t.localPosition, to = Axes(args, from);
        return p => t.localPosition = Lerp(from, to, p);
    });

    public static void RotateFrom(GameObject target, Hashtable args) => Launch(target, "rotate", args, () =>
    {
        Transform t = target.transform;
        Vector3 to = t.localEulerAngles, from = Axes(args, to);
        return p => t.localEulerAngles = Lerp(from, to, p);
    });

    // Fades a GUIText's alpha.
    public static void FadeTo(GameObject target, Hashtable args) => Launch(target, "fade", args, () =>
    {
        GUIText text = target.GetComponent<GUIText>();
        float from = text.color.a, to = Number(args, "alpha");
        return p => text.color.a = Lerp(from, to, p);
    });

    // Shakes the scale around where it was and comes back there, also when a newer punch stops it.
    public static void PunchScale(GameObject target, Hashtable args) => Launch(target, "punch", args, () =>
    {
        Transform t = target.transform;
        Vector3 rest = t.localScale, amount = (Vector3)args["amount"];
        return p => t.localScale = p >= 1f ? rest : rest + amount * ((float)Math.Sin(p * 4 * Math.PI) * (1f - p));
    });

    // Sends each value to "onupdate" on the object; "oncomplete" goes there too or to
    // "oncompletetarget", with "oncompleteparams" when given.
    public static void ValueTo(GameObject target, Hashtable args) => Launch(target, "value", args, () =>
    {
        float from = Number(args, "from"), to = Number(args, "to");
        return p => target.SendMessage((string)args["onupdate"], Lerp(from, to, p));
    });

    static void Launch(GameObject target, string kind, Hashtable args, Func<Action<float>> begin)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.begin = begin;
    }

    void Update()
    {
        if (done)
            return;
        elapsed += Time.deltaTime;
        if (apply == null)
        {
            float delay = Number(args, "delay");
            if (elapsed < delay)
                return;
            elapsed -= delay;
            iTween[] running = gameObject.components.OfType<iTween>().Where(o => o != this && o.kind == kind && o.apply != null && !o.done).ToArray();
            if (running.Any(o => o.args.Count == args.Count && args.Keys.Cast<object>().All(key => o.args.ContainsKey(key) && Equals(o.args[key], args[key]))))
            {
                done = true;
                Destroy(this);
                return;
            }
            foreach (iTween other in running)
                other.Stop(false);
            apply = begin();
        }
        float time = Number(args, "time");
        // Summed frame times fall a hair short of round numbers; within that the tween is done.
        if (elapsed < time - 1e-4f)
        {
            apply(Ease(args["easetype"] is EaseType ease ? ease : EaseType.linear, elapsed / time));
            return;
        }
        Stop(true);
        if (args["oncomplete"] is string oncomplete)
            ((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(oncomplete, args["oncompleteparams"]);
    }

    void Stop(bool finished)
    {
        done = true;
        if (finished || kind == "punch")
            apply(1f);
        Destroy(this);
    }

    static float Lerp(float from, float to, float p) => p >= 1f ? to : from + (to - from) * p;

    static Vector3 Lerp(Vector3 from, Vector3 to, float p) => p >= 1f ? to : from + (to - from) * p;

    static float Number(Hashtable args, string key) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : 0f;

    static Vector3 Axes(Hashtable args, Vector3 from) => new Vector3(
        args.ContainsKey("x") ? Number(args, "x") : from.x,
        args.ContainsKey("y") ? Number(args, "y") : from.y,
        args.ContainsKey("z") ? Number(args, "z") : from.z);

    static float Ease(EaseType ease, float t)
    {
        switch (ease)
        {
            case EaseType.spring: return 1f - (float)(Math.Cos(t * 2.5 * Math.PI) * Math.Pow(1 - t, 3));
            case EaseType.easeInQuad: return t * t;
            case EaseType.easeOutQuint: return 1f - (float)Math.Pow(1 - t, 5);
            case EaseType.easeOutExpo: return 1f - (float)Math.Pow(2, -10 * t);
            case EaseType.easeInOutCirc:
                return t < 0.5f ? (1f - (float)Math.Sqrt(1 - 4 * t * t)) / 2f : (1f + (float)Math.Sqrt(1 - Math.Pow(2 - 2 * t, 2))) / 2f;
            case EaseType.easeOutBounce:
                if (t < 1 / 2.75f) return 7.5625f * t * t;
                if (t < 2 / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
                if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
                return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
            case EaseType.easeOutElastic: return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
            default: return t;
        }
    }
}
