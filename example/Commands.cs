/*
 * Turns one text command into actions on the scene and returns what to print, or an empty string
 * when there is nothing to report. Run picks the verb and acts through Host. Objects are located
 * by Find, which walks every root with Walk and compares names and slash-joined paths from Path.
 * Show and ShowObject render the same walk as text. Quit sets Left, which both the input loop and
 * Run's own quit check read.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
    /// <summary>
    /// Set once by Quit and never cleared.
    /// </summary>
    public static bool Left;

    public static string Run(string line)
    {
        // Splits at the first space only, so "drag a b" gives command drag and argument "a b". An
        // empty line falls through to the quit check and returns empty.
        string[] words = line.Trim().Split(' ', 2);
        string command = words[0];
        string argument = words.Length > 1 ? words[1].Trim() : string.Empty;
        if (command == "tap")
        {
            GameObject go = Find(argument);
            if (go == null || !go.activeInHierarchy)
            {
                return "nothing to tap: " + argument;
            }
            // When Host.Tap reports false, a GenericButtonBehaviour is added and aimed at the
            // object's own ClickableGenericButton if it has one, and the tap is retried once.
            if (!Host.Tap(go))
            {
                GenericButtonBehaviour button = go.AddComponent<GenericButtonBehaviour>();
                button.clickable = go.GetComponent<ClickableGenericButton>() ?? button.clickable;
                Host.Tap(go);
            }
            Host.Frame();
        }
        else if (command == "drag")
        {
            string[] names = argument.Split(' ');
            GameObject from = Find(names[0]);
            GameObject over = names.Length > 1 ? Find(names[1]) : null;
            if (from == null || over == null)
            {
                return "nothing to drag: " + argument;
            }
            Host.Drag(from, over);
            Host.Frame();
        }
        else if (command == "key")
        {
            KeyCode key;
            // Case-insensitive, so "key escape" and "key Escape" both parse.
            if (!System.Enum.TryParse(argument, true, out key))
            {
                return "no such key: " + argument;
            }
            Host.Press(key);
            Host.Frame();
            Host.Frame();
        }
        else if (command == "wait")
        {
            float seconds;
            // Uses the invariant culture, so "wait 0.5" means half a second under any locale.
            if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            {
                return "wait SECONDS";
            }
            Host.Run(seconds);
        }
        else if (command == "show")
        {
            // Returns at once, so show never reaches the quit check.
            return argument.Length == 0 ? Show() : ShowObject(argument);
        }
        else if (command == "pause")
        {
            Host.SendToAll("OnApplicationPause", true);
        }
        else if (command == "resume")
        {
            Host.SendToAll("OnApplicationPause", false);
            Host.Frame();
        }
        else if (command == "quit")
        {
            Quit();
        }
        else if (command.Length > 0)
        {
            return "commands: tap NAME, drag NAME TARGET, key KEY, wait SECONDS, show [NAME], pause, resume, quit";
        }
        // Only commands that did not return early get here. A quit raised through Host sends the
        // same messages as the quit command, and only once.
        if (Host.QuitRequested && !Left)
        {
            Quit();
        }
        return string.Empty;
    }

    /// <summary>
    /// BossManager's handlers for both messages save slot 0.
    /// </summary>
    static void Quit()
    {
        Host.SendToAll("OnApplicationPause", true);
        Host.SendToAll("OnApplicationQuit");
        Left = true;
    }

    /// <summary>
    /// Returns the first active match in walk order, else the first inactive match, else null. A
    /// name matches by object name, by full path, or by a path suffix that starts after a slash.
    /// For Root/Panel/Button, "Panel/Button" matches but "nel/Button" does not.
    /// </summary>
    public static GameObject Find(string name)
    {
        GameObject inactive = null;
        foreach (GameObject root in Host.Roots)
        {
            foreach (Transform t in Walk(root.transform))
            {
                string path = Path(t);
                if (t.name == name || path.EndsWith("/" + name) || path == name)
                {
                    if (t.gameObject.activeInHierarchy)
                    {
                        return t.gameObject;
                    }
                    if (inactive == null)
                    {
                        inactive = t.gameObject;
                    }
                }
            }
        }
        return inactive;
    }

    /// <summary>
    /// Depth-first with each parent before its children, inactive objects included. It is lazy, so
    /// callers may stop early.
    /// </summary>
    public static IEnumerable<Transform> Walk(Transform t)
    {
        yield return t;
        foreach (Transform child in t)
        {
            foreach (Transform d in Walk(child))
            {
                yield return d;
            }
        }
    }

    public static string Path(Transform t)
    {
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
    }

    /// <summary>
    /// Writes one line per non-empty Text on an active object, as "path: text", with line breaks
    /// shown as " | ".
    /// </summary>
    public static string Show()
    {
        StringBuilder sb = new StringBuilder();
        foreach (GameObject root in Host.Roots)
        {
            foreach (Transform t in Walk(root.transform))
            {
                if (!t.gameObject.activeInHierarchy)
                {
                    continue;
                }
                foreach (Text text in t.GetComponents<Text>())
                {
                    if (text.text.Length > 0)
                    {
                        sb.AppendLine(Path(t) + ": " + text.text.Replace("\n", " | "));
                    }
                }
            }
        }
        return sb.ToString().TrimEnd();
    }

    static string ShowObject(string name)
    {
        GameObject go = Find(name);
        if (go == null)
        {
            return "nothing named " + name;
        }
        StringBuilder sb = new StringBuilder();
        // The indent is two spaces per level below the named object: Root/Panel/Button under
        // Root/Panel gives 3 - 2 = 1 level, so two spaces.
        int depth = Path(go.transform).Split('/').Length;
        foreach (Transform t in Walk(go.transform))
        {
            // The named object is listed even when inactive. In that case its whole subtree is
            // inactive too, so only its own line appears.
            if (!t.gameObject.activeInHierarchy && t != go.transform)
            {
                continue;
            }
            sb.Append(new string(' ', 2 * (Path(t).Split('/').Length - depth)) + t.name);
            if (!t.gameObject.activeInHierarchy)
            {
                sb.Append(" (inactive)");
            }
            foreach (Text text in t.GetComponents<Text>())
            {
                sb.Append(" \"" + text.text.Replace("\n", " | ") + "\"");
                appendColor(sb, text.color);
            }
            foreach (Image image in t.GetComponents<Image>())
            {
                sb.Append(" [" + (image.sprite == null ? "no sprite" : image.sprite.name) + "]");
                appendColor(sb, image.color);
            }
            foreach (SpriteRenderer sprite in t.GetComponents<SpriteRenderer>())
            {
                sb.Append(" [" + (sprite.sprite == null ? "no sprite" : sprite.sprite.name) + "]");
                appendColor(sb, sprite.color);
            }
            sb.AppendLine();
        }
        return sb.ToString().TrimEnd();
    }

    static void appendColor(StringBuilder sb, Color c)
    {
        // Exact comparison, so only pure opaque white is left out.
        if (!c.Equals(Color.white))
        {
            sb.Append(" " + c);
        }
    }
}
