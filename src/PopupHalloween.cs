using UnityEngine;
using UnityEngine.UI;

public class PopupHalloween : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonClose;

    public void ShowPopup()
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
    }

    public void RefreshUI()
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
