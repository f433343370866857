/*
 * Shows a text at a given position, moves it half a unit up while fading it out, then hides it and
 * marks it available again, so one object can be reused for many popups.
 */
using UnityEngine;
using UnityEngine.UI;

public class FloatingText : MonoBehaviour
{
    Text thisText;

    bool isavailable = true;

    public void ctr(string _text, Vector2 post)
    {
        isavailable = false;

        gameObject.SetActive(true);

        // The Text component is looked up only on first use and cached for later calls.
        if (thisText == null)
        {
            thisText = GetComponent<Text>();
        }
        thisText.text = _text;
        thisText.color = Color.white;
        transform.position = post;

        post.y += 0.5f;
        gameObject.MoveToWorldPosition(post, 0.8f);
        gameObject.FadeTo(0.0f, 0.4f, 0.4f, HideOnFinish);

    }

    public void HideOnFinish()
    {
        isavailable = true;
        gameObject.SetActive(false);
    }

    public bool GetIsAvailable()
    {
        return isavailable;
    }

}
