using UnityEngine;
using UnityEngine.UI;

public class PopupInfoText : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonClose;

    public void ShowPopup(string title, string desc)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
    }

    public void ShowPopup(string sprite, string title, string desc)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
    }

    public void ShowButtonRefreshSideJob()
    {
    }

    public void HidePopup()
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
        }
    }
}
