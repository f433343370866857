using UnityEngine;
using UnityEngine.UI;

public class PopupCraftingComplete : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonClose;

    public void ShowPopup(Equipment equipment)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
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
