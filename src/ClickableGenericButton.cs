/*
 * Base for click targets, which receive the clicked object's name; the default ignores it.
 */
using UnityEngine;

public abstract class ClickableGenericButton : MonoBehaviour
{
    public virtual void ButtonClick(string what)
    {
    }
}
