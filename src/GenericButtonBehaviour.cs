/*
 * Turns pointer presses into named clicks: on press by default, on release when clickOnMouseUp is
 * set, and not at all after SetButtonState(false). A click passes the object's name to clickable
 * if that is set, otherwise to engine.ButtonClick.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class GenericButtonBehaviour : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Engine engine;
    public ClickableGenericButton clickable;
    public bool clickOnMouseUp;
    bool buttonState = true;

    public void SetButtonState(bool state)
    {
        buttonState = state;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!clickOnMouseUp)
        {
            Click();
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (clickOnMouseUp)
        {
            Click();
        }
    }

    void Click()
    {
        if (!buttonState)
        {
            return;
        }
        if (clickable != null)
        {
            clickable.ButtonClick(name);
        }
        else
        {
            engine.ButtonClick(name);
        }
    }
}
