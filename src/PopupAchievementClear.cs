/*
 * Opens the popup and fills it from one achievement: a localized heading and name, the sprite
 * named by the achievement, and the diamond reward.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupAchievementClear : _PopupParent
{
    public Text TextTitle, TextName, TextReward;
    public Image ImageAchievement;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup(Achievement achievement)
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("ACHIEVEMENT COMPLETE!!");
        TextName.text = LanguageManager.GetStringUI(achievement.nama);
        // The reward is not localized, only prefixed with a plus sign, so 50 shows as "+50".
        TextReward.text = "+" + achievement.diamondReward;
        ImageAchievement.sprite = AssetManager.GetSprite(achievement.SpriteName);
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }
}
