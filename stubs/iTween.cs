// Working replacement for the iTween tween library, with the members that the game calls. Each
// MoveTo, RotateTo or ScaleTo adds one iTween to the object; after its delay it tweens position,
// eulerAngles or localScale from its value then to the target, with the ease, over time or over
// distance / speed, then sends its oncomplete and removes itself (or, with looptype pingPong, goes
// back and forth without end). Keys are read case-insensitively.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Eases given as string names run linear here; iTween itself also parses names.
/// </summary>
public class iTween : MonoBehaviour
{
    /// <summary>
    /// With no easetype the tween runs linear here; iTween has many more ease types and defaults to
    /// easeOutExpo.
    /// </summary>
    public enum EaseType
    {
        linear,
        easeInBack
    }

    string kind;
    Hashtable args;
    bool running;
    float clock;
    float duration;
    Vector3 from;
    Vector3 to;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        // A trailing key without a value is dropped here; iTween's Hash logs an error and returns
        // null instead.
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            hash[args[i]] = args[i + 1];
        }
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, "position", args);
    }

    public static void RotateTo(GameObject target, Hashtable args)
    {
        Launch(target, "eulerAngles", args);
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, "localScale", args);
    }

    public static void Pause(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            tween.enabled = false;
        }
    }

    public static void Resume(GameObject target)
    {
        foreach (iTween tween in target.GetComponents<iTween>())
        {
            tween.enabled = true;
        }
    }

    static void Launch(GameObject target, string kind, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
    }

    void Update()
    {
        clock += Time.deltaTime;
        if (!running)
        {
            if (clock < Number("delay", 0) - 0.0001f)
            {
                return;
            }
            running = true;
            clock = 0;
            from = Value;
            to = new Vector3(Number("x", from.x), Number("y", from.y), Number("z", from.z));
            Vector3 path = to - from;
            float distance = (float)Math.Sqrt(path.x * path.x + path.y * path.y + path.z * path.z);
            duration = args.ContainsKey("speed") ? distance / Number("speed", 1) : Number("time", 1);
        }
        if (clock < duration - 0.0001f)
        {
            float t = clock / duration;
            if (Equals(args["easetype"], EaseType.easeInBack))
            {
                float s = 1.70158f;
                t = t * t * ((s + 1) * t - s);
            }
            Value = from + (to - from) * t;
            return;
        }
        Value = to;
        if (string.Equals(args["looptype"] as string, "pingPong", StringComparison.OrdinalIgnoreCase))
        {
            to = from;
            from = Value;
            clock = 0;
            return;
        }
        Destroy(this);
        enabled = false;
        GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
        target.SendMessage(args["oncomplete"] as string);
    }

    float Number(string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    Vector3 Value
    {
        get
        {
            return kind == "position" ? transform.position : kind == "eulerAngles" ? transform.eulerAngles : transform.localScale;
        }
        set
        {
            if (kind == "position")
            {
                transform.position = value;
            }
            else if (kind == "eulerAngles")
            {
                transform.eulerAngles = value;
            }
            else
            {
                transform.localScale = value;
            }
        }
    }
}
