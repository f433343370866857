using UnityEngine;
using UnityEngine.UI;

public class PopupFeatureLocked : ClickableGenericButton
{
    public Engine engine;
    public Text TextInfo;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup(int level)
    {
        open(LanguageManager.GetStringUI("LockedInfo") + level);
    }

    public void ShowPopup(string key)
    {
        open(LanguageManager.GetStringUI(key));
    }

    void open(string info)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextInfo.text = info;
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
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
