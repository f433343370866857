using UnityEngine;
using UnityEngine.UI;

public class PopupAchievementClear : ClickableGenericButton
{
    public Engine engine;
    public Text TextTitle, TextName, TextReward;
    public Image ImageAchievement;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup(Achievement achievement)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextTitle.text = LanguageManager.GetStringUI("ACHIEVEMENT COMPLETE!!");
        TextName.text = LanguageManager.GetStringUI(achievement.nama);
        TextReward.text = "+" + achievement.diamondReward;
        ImageAchievement.sprite = AssetManager.GetSprite(achievement.SpriteName);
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
