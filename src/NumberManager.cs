/*
 * Shows floating damage numbers, text and icon-plus-number popups by reusing pooled prefab
 * instances. Each request takes the first pooled item reporting itself available. If none is
 * available, it instantiates a new one from Resources and adds it to the pool, so the pools only
 * grow. clearMemory stops and hides items still running.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class NumberManager : MonoBehaviour
{
    public enum damageNumberModifier
    {
        None, SecondHand, HeavyHit, Critical
    }

    Engine engine;
    List<FloatingText> poolText = new List<FloatingText>();
    List<NumberIcon> poolIcon = new List<NumberIcon>();

    public void ctr(Engine _engine)
    {
        engine = _engine;
    }

    FloatingText getFloatingText(GameObject parent)
    {
        // Null entries, such as destroyed instances, are skipped rather than removed.
        FloatingText ft = poolText.Find(f => f != null && f.GetIsAvailable());
        if (ft == null)
        {
            ft = Instantiate(Resources.Load<GameObject>("Prefabs/FloatingText")).GetComponent<FloatingText>();
            poolText.Add(ft);
        }
        // Without a parent, the item is placed under this manager's transform.
        ft.transform.SetParent(parent == null ? transform : parent.transform);
        return ft;
    }

    NumberIcon getNumberIcon(GameObject parent)
    {
        NumberIcon ni = poolIcon.Find(n => n != null && n.GetIsAvailable());
        if (ni == null)
        {
            ni = Instantiate(Resources.Load<GameObject>("Prefabs/NumberIcon")).GetComponent<NumberIcon>();
            poolIcon.Add(ni);
        }
        ni.transform.SetParent(parent == null ? transform : parent.transform);
        return ni;
    }

    public void ShowDamageNumber(double_evrac number, Vector3 position, damageNumberModifier modifier)
    {
        FloatingText ft = getFloatingText(null);
        string text = number.print();
        // Critical hits get a trailing exclamation mark and red text, heavy hits orange and
        // second-hand hits light blue; None sets no color.
        if (modifier == damageNumberModifier.Critical)
        {
            text += "!";
        }
        ft.ctr(text, position);
        Text t = ft.GetComponent<Text>();
        if (modifier == damageNumberModifier.Critical)
        {
            t.color = Misc.GetColor(255, 60, 60, 1);
        }
        else if (modifier == damageNumberModifier.HeavyHit)
        {
            t.color = Misc.GetColor(255, 160, 0, 1);
        }
        else if (modifier == damageNumberModifier.SecondHand)
        {
            t.color = Misc.GetColor(160, 200, 255, 1);
        }
    }

    public void ShowGoldNumber(double_evrac number, Vector3 position)
    {
        ShowNumberIcon("UI/ui_gold", "+" + number.print(), position);
    }

    public void ShowSkillText(string text)
    {
        // Anchors one unit above the hero, or above this manager when no engine was given through
        // ctr.
        Vector3 post = engine != null ? engine.Hero.transform.position : transform.position;
        post.y += 1f;
        ShowFloatingText(text, post);
    }

    public void ShowMedalGet(Vector3 position, string text = "Medal Drop!!")
    {
        // The default text is a localization key passed through LanguageManager.
        ShowFloatingText(LanguageManager.GetStringUI(text), position);
    }

    public void ShowNumberIcon(string sprite, string text, Vector3 position)
    {
        getNumberIcon(null).ctr(sprite, text, position);
    }

    /// <summary>
    /// Vector2 overload for placing an icon under a given parent object.
    /// </summary>
    public void ShowNumberIcon(string sprite, string text, Vector2 position, GameObject parent)
    {
        getNumberIcon(parent).ctr(sprite, text, position);
    }

    public void ShowFloatingText(string text, Vector3 position)
    {
        getFloatingText(null).ctr(text, position);
    }

    public void ShowFloatingText(string text, Vector3 position, GameObject parent)
    {
        getFloatingText(parent).ctr(text, position);
    }

    public void clearMemory()
    {
        // Only items still in use are touched. Their tweens are cleared before hiding, and a
        // NumberIcon's text and image tweens are cleared as well.
        foreach (FloatingText ft in poolText)
        {
            if (ft != null && !ft.GetIsAvailable())
            {
                ft.gameObject.ClearAllTween();
                ft.HideOnFinish();
            }
        }
        foreach (NumberIcon ni in poolIcon)
        {
            if (ni != null && !ni.GetIsAvailable())
            {
                ni.gameObject.ClearAllTween();
                ni.thisText.gameObject.ClearAllTween();
                ni.thisImage.gameObject.ClearAllTween();
                ni.HideOnFinish();
            }
        }
    }
}
