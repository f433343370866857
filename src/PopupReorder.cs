using UnityEngine;
using UnityEngine.UI;

public class PopupReorder : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonClose;
    public GameObject HelperDrag;

    public void ShowPopup()
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
    }

    public void CheckSwap(PrefabMedalDraggable what)
    {
    }

    public void RefreshUI()
    {
    }

    public void spawnParticleEditTeam()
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
