/*
 * Offers three crafting durations and starts the chosen one. Each craft button maps to an hour
 * count for StartCrafting. StartCrafting stores the hours, the current time in seconds and the
 * duration from PlayerDatabase on the player record, then closes the popup and refreshes the
 * equipment tab.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupCraftingChoice : _PopupParent
{
    public Text TextTitle, TextInfo;
    public GameObject ButtonCraft1, ButtonCraft4, ButtonCraft8, ButtonClose;
    public Text TextCraft1, TextCraft4, TextCraft8, TextClose;

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("CRAFTING");
        TextInfo.text = LanguageManager.GetStringUI("craftingInfo");
        TextCraft1.text = LanguageManager.GetStringUI("Craft 1 hour");
        TextCraft4.text = LanguageManager.GetStringUI("Craft 4 hours");
        TextCraft8.text = LanguageManager.GetStringUI("Craft 8 hours");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }

    void StartCrafting(int hours)
    {
        PlayerDatabase pdb = engine.pdb;
        pdb.craftingHour = hours;
        // The start time and the maximum duration are stored together on the player record, and
        // the equipment tab is refreshed only after both are set.
        pdb.craftingTimeStart = Misc.GetCurrentSeconds();
        pdb.craftingTimeMaximumSeconds = pdb.getCraftingTimeSeconds(hours);
        HidePopup();
        engine.RefreshTabEquipment();
        SoundManager.playAudio("sfxClick");
    }

    public override void ButtonClick(string what)
    {
        // Only the three craft buttons are handled here; every other name goes to the base
        // handler.
        if (what == "ButtonCraft1")
        {
            StartCrafting(1);
        }
        else if (what == "ButtonCraft4")
        {
            StartCrafting(4);
        }
        else if (what == "ButtonCraft8")
        {
            StartCrafting(8);
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
