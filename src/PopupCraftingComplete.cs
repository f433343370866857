/*
 * Shows a finished crafted item: its name and background tinted with the rarity color, its level,
 * its stats text and its sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupCraftingComplete : _PopupParent
{
    public Text TextTitle, TextName, TextLevel, TextStats;
    public Image ImageBg, ImageEquipment;
    public GameObject ButtonOk;
    public Text TextOk;

    public void ShowPopup(Equipment equipment)
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("CRAFTING COMPLETE");
        TextName.text = equipment.GetName();
        TextName.color = equipment.getRarityColor();
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + equipment.level;
        TextStats.text = equipment.getInfoString();
        ImageBg.color = equipment.getRarityColor();
        ImageEquipment.sprite = AssetManager.GetSprite(equipment.SpriteName);
        TextOk.text = "OK";
    }

    /// <summary>
    /// This fully replaces the base handler: only ButtonOk reacts, by closing the popup, and every
    /// other name is ignored rather than passed on.
    /// </summary>
    public override void ButtonClick(string what)
    {
        if (what == "ButtonOk")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
