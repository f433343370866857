/*
 * Shows how much gold the player earned while away, and closes when the thanks button is pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupOfflineIncome : _PopupParent
{
    public Text TextTitle, TextInfo, TextGold, TextAdditional;
    public GameObject ButtonThanks;
    public Text TextThanks;

    public void ShowPopup(int minutes, double_evrac gold, string additionalText)
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("Offline Income");
        // The localized text has an "xxx" marker that is replaced by the minute count, so 45
        // minutes puts "45" in its place.
        TextInfo.text = LanguageManager.GetStringUI("OfflineInfo").Replace("xxx", minutes.ToString());
        TextGold.text = gold.print();
        TextAdditional.text = additionalText;
        TextThanks.text = LanguageManager.GetStringUI("THANKS");
    }

    public override void ButtonClick(string what)
    {
        // Only the thanks button is handled here, and any other button name does nothing.
        if (what == "ButtonThanks")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
