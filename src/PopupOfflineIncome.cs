using UnityEngine;
using UnityEngine.UI;

public class PopupOfflineIncome : ClickableGenericButton
{
    public Engine engine;
    public Text TextTitle, TextInfo, TextGold, TextAdditional;
    public GameObject ButtonThanks;
    public Text TextThanks;

    public void ShowPopup(int minutes, double_evrac gold, string additionalText)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextTitle.text = LanguageManager.GetStringUI("Offline Income");
        TextInfo.text = LanguageManager.GetStringUI("OfflineInfo").Replace("xxx", minutes.ToString());
        TextGold.text = gold.print();
        TextAdditional.text = additionalText;
        TextThanks.text = LanguageManager.GetStringUI("THANKS");
    }

    public void HidePopup()
    {
        gameObject.SetActive(false);
        engine.TherePopup = false;
        engine.BlackScreenPopup.SetActive(false);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonThanks")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
