/*
 * Provides tweening extension methods on GameObject. Each call records a TweenItem on the object's
 * single Tween component, which is created on first use. That component's Update advances every
 * item each frame, interpolating position, world position, scale, Euler rotation or alpha from a
 * start value read when the item starts to its target. Items on one object run side by side, each
 * writing its own property. A finished item is removed before its onComplete runs, so the callback
 * can queue further tweens.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class ExtensionMethod
{
    public enum TweenKind
    {
        Move, MoveWorld, Scale, Rotate, Fade
    }

    /// <summary>
    /// One queued animation. from is filled when it starts and elapsed counts active seconds. For
    /// Fade only x is used, and it holds the alpha.
    /// </summary>
    public class TweenItem
    {
        public TweenKind kind;
        public Vector3 from, to;
        public float duration, delay, elapsed;
        public bool rebound, started;
        public Action onComplete;
    }

    public class Tween : MonoBehaviour
    {
        public List<TweenItem> items = new List<TweenItem>();

        void Update()
        {
            // Iterating a copy lets callbacks add or remove items mid-frame. Items already removed
            // by an earlier callback, for example through ClearAllTween, are skipped.
            foreach (TweenItem t in items.ToArray())
            {
                if (!items.Contains(t))
                {
                    continue;
                }
                // The frame in which delay runs out is also spent waiting. Any leftover below zero
                // is not carried into elapsed, so the animation starts on the next frame with
                // elapsed at zero.
                if (t.delay > 0f)
                {
                    t.delay -= Time.deltaTime;
                    continue;
                }
                if (!t.started)
                {
                    t.started = true;
                    // The start value is read here rather than when the item was queued. A tween
                    // waiting behind a delay therefore starts from wherever the object is at that
                    // moment.
                    t.from = read(t.kind);
                }
                t.elapsed += Time.deltaTime;
                // A duration of zero or less jumps straight to the target and finishes on the
                // first active frame. Otherwise elapsed 0.3 of duration 1 gives p 0.3.
                float p = t.duration <= 0f ? 1f : Mathf.Clamp01(t.elapsed / t.duration);
                if (t.rebound)
                {
                    // Rebound goes out and back: p 0.3 becomes 0.6 and p 0.8 becomes 0.4, so the
                    // item ends on its start value.
                    p = p < 0.5f ? p * 2f : (1f - p) * 2f;
                }
                write(t.kind, Vector3.Lerp(t.from, t.to, p));
                if (t.elapsed >= t.duration)
                {
                    items.Remove(t);
                    if (t.onComplete != null)
                    {
                        t.onComplete();
                    }
                }
            }
        }

        Vector3 read(TweenKind kind)
        {
            if (kind == TweenKind.Move)
            {
                return transform.localPosition;
            }
            if (kind == TweenKind.MoveWorld)
            {
                return transform.position;
            }
            if (kind == TweenKind.Scale)
            {
                return transform.localScale;
            }
            if (kind == TweenKind.Rotate)
            {
                return transform.localEulerAngles;
            }
            // Fade keeps the alpha in x: the first Graphic's alpha, else the first
            // SpriteRenderer's, else 1.
            return new Vector3(getAlpha(gameObject), 0, 0);
        }

        void write(TweenKind kind, Vector3 value)
        {
            if (kind == TweenKind.Move)
            {
                transform.localPosition = value;
            }
            else if (kind == TweenKind.MoveWorld)
            {
                transform.position = value;
            }
            else if (kind == TweenKind.Scale)
            {
                transform.localScale = value;
            }
            else if (kind == TweenKind.Rotate)
            {
                transform.localEulerAngles = value;
            }
            else
            {
                // Writes the alpha to every Graphic and every SpriteRenderer, while reading takes
                // only the first one found.
                SetColorAlpha(gameObject, value.x);
            }
        }
    }

    static Tween tweenOf(GameObject go)
    {
        Tween tween = go.GetComponent<Tween>();
        if (tween == null)
        {
            tween = go.AddComponent<Tween>();
        }
        return tween;
    }

    /// <summary>
    /// Only queues the item; nothing moves until the Tween's next Update.
    /// </summary>
    static void add(GameObject go, TweenKind kind, Vector3 to, float duration, float delay, bool rebound, Action onComplete)
    {
        Tween tween = tweenOf(go);
        TweenItem item = new TweenItem();
        item.kind = kind;
        item.to = to;
        item.duration = duration;
        item.delay = delay;
        item.rebound = rebound;
        item.onComplete = onComplete;
        tween.items.Add(item);
    }

    static float getAlpha(GameObject go)
    {
        foreach (Graphic g in go.GetComponents<Graphic>())
        {
            return g.color.a;
        }
        foreach (SpriteRenderer s in go.GetComponents<SpriteRenderer>())
        {
            return s.color.a;
        }
        return 1f;
    }

    /// <summary>
    /// The Vector2 target widens with z set to 0, so Move tweens also drive z to 0.
    /// </summary>
    public static void MoveTo(this GameObject go, Vector2 target, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Move, target, duration, 0f, false, onComplete);
    }

    public static void MoveToWorldPosition(this GameObject go, Vector2 target, float duration, Action onComplete = null)
    {
        add(go, TweenKind.MoveWorld, target, duration, 0f, false, onComplete);
    }

    public static void MoveToWorldPosition(this GameObject go, Vector2 target, float duration, float delay, Action onComplete = null)
    {
        add(go, TweenKind.MoveWorld, target, duration, delay, false, onComplete);
    }

    public static void MoveRebound(this GameObject go, Vector2 target, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Move, target, duration, 0f, true, onComplete);
    }

    /// <summary>
    /// The float form scales z too, while the Vector2 forms set z to 1.
    /// </summary>
    public static void ScaleTo(this GameObject go, float scale, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Scale, new Vector3(scale, scale, scale), duration, 0f, false, onComplete);
    }

    public static void ScaleTo(this GameObject go, Vector2 scale, float duration, Action onComplete = null)
    {
        ScaleTo(go, scale, duration, 0f, onComplete);
    }

    public static void ScaleTo(this GameObject go, Vector2 scale, float duration, float delay, Action onComplete = null)
    {
        add(go, TweenKind.Scale, new Vector3(scale.x, scale.y, 1), duration, delay, false, onComplete);
    }

    /// <summary>
    /// The target is the current scale times scale at call time. A local scale of 2 with scale 1.2
    /// swells to 2.4 and comes back.
    /// </summary>
    public static void ScaleRebound(this GameObject go, float scale, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Scale, go.transform.localScale * scale, duration, 0f, true, onComplete);
    }

    public static void ScaleRebound(this GameObject go, Vector2 scale, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Scale, new Vector3(scale.x, scale.y, 1), duration, 0f, true, onComplete);
    }

    public static void RotateTo(this GameObject go, float angle, float duration, Action onComplete = null)
    {
        RotateTo(go, angle, duration, 0f, onComplete);
    }

    public static void RotateTo(this GameObject go, float angle, float duration, float delay, Action onComplete = null)
    {
        // Only z is set, so x and y rotation are driven to 0 along the way.
        add(go, TweenKind.Rotate, new Vector3(0, 0, angle), duration, delay, false, onComplete);
    }

    public static void FadeTo(this GameObject go, float alpha, float duration, Action onComplete = null)
    {
        add(go, TweenKind.Fade, new Vector3(alpha, 0, 0), duration, 0f, false, onComplete);
    }

    public static void FadeTo(this GameObject go, float alpha, float duration, float delay, Action onComplete = null)
    {
        add(go, TweenKind.Fade, new Vector3(alpha, 0, 0), duration, delay, false, onComplete);
    }

    /// <summary>
    /// Alpha drops to 0 at once, then climbs to 1.
    /// </summary>
    public static void FadeIn(this GameObject go, float duration, Action onComplete = null)
    {
        SetColorAlpha(go, 0f);
        FadeTo(go, 1f, duration, onComplete);
    }

    /// <summary>
    /// Cleared items never call onComplete. An object with no Tween gets one added first.
    /// </summary>
    public static void ClearAllTween(this GameObject go)
    {
        tweenOf(go).items.Clear();
    }

    public static void SetColorAlpha(this GameObject go, float alpha)
    {
        foreach (Graphic g in go.GetComponents<Graphic>())
        {
            Color c = g.color;
            c.a = alpha;
            g.color = c;
        }
        foreach (SpriteRenderer s in go.GetComponents<SpriteRenderer>())
        {
            Color c = s.color;
            c.a = alpha;
            s.color = c;
        }
    }
}
