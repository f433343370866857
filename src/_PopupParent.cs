/*
 * Base for popups that show themselves over a shared dark backdrop and set engine.TherePopup while
 * open; the ButtonClose click hides both and plays a click sound.
 */
using UnityEngine;

public abstract class _PopupParent : ClickableGenericButton
{
    public Engine engine;

    protected void OpenPopup()
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
    }

    public virtual void HidePopup()
    {
        gameObject.SetActive(false);
        engine.TherePopup = false;
        engine.BlackScreenPopup.SetActive(false);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonClose")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
