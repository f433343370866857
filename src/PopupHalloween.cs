using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupHalloween : ClickableGenericButton
{
    public Engine engine;
    public Text TextTitle;
    public Text TextPumpkin, TextCandy, TextWitchHat;
    public GameObject ButtonClose;
    public List<PrefabHalloweenReward> arrayPrefabHalloweenReward = new List<PrefabHalloweenReward>();

    public void ShowPopup()
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextTitle.text = LanguageManager.GetStringUI("HALLOWEEN EVENT");
        RefreshUI();
    }

    public void RefreshUI()
    {
        TextPumpkin.text = HalloweenManager.getPumpkin().ToString();
        TextCandy.text = HalloweenManager.getCandy().ToString();
        TextWitchHat.text = HalloweenManager.getWitchHat().ToString();
        foreach (PrefabHalloweenReward reward in arrayPrefabHalloweenReward)
        {
            reward.ctr(engine);
        }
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
            SoundManager.playAudio("sfxClick");
        }
    }
}
