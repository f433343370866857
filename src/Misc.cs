/*
 * Small shared helpers for colors, UTC timestamps and text sizing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Misc
{
    static readonly DateTime epoch = new DateTime(2018, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    public static Color GetColor(float r, float g, float b, float a = 1f)
    {
        // Channel values are 0-255, but alpha is passed through unchanged in the 0-1 range.
        return new Color(r / 255f, g / 255f, b / 255f, a);
    }

    public static int GetCurrentMinutes()
    {
        return (int)(DateTime.UtcNow - epoch).TotalMinutes;
    }

    public static int GetCurrentSeconds()
    {
        // Seconds since a fixed UTC epoch, truncated to int; PlayerDatabase stores these as ad and
        // cooldown stamps.
        return (int)(DateTime.UtcNow - epoch).TotalSeconds;
    }

    public static void SetColor(GameObject go, Color color)
    {
        // Only components on this object itself are tinted, not those on its children.
        foreach (Graphic g in go.GetComponents<Graphic>())
        {
            g.color = color;
        }
        foreach (SpriteRenderer s in go.GetComponents<SpriteRenderer>())
        {
            s.color = color;
        }
    }

    public static void TextContentWidthFitter(Text text)
    {
        RectTransform rt = text.GetComponent<RectTransform>();
        rt.sizeDelta = new Vector2(text.preferredWidth, rt.sizeDelta.y);
    }
}
