using UnityEngine;
using UnityEngine.UI;

public class PopupCraftingComplete : ClickableGenericButton
{
    public Engine engine;
    public Text TextTitle, TextName, TextLevel, TextStats;
    public Image ImageBg, ImageEquipment;
    public GameObject ButtonOk;
    public Text TextOk;

    public void ShowPopup(Equipment equipment)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextTitle.text = LanguageManager.GetStringUI("CRAFTING COMPLETE");
        TextName.text = equipment.GetName();
        TextName.color = equipment.getRarityColor();
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + equipment.level;
        TextStats.text = equipment.getInfoString();
        ImageBg.color = equipment.getRarityColor();
        ImageEquipment.sprite = AssetManager.GetSprite(equipment.SpriteName);
        TextOk.text = "OK";
    }

    public void HidePopup()
    {
        gameObject.SetActive(false);
        engine.TherePopup = false;
        engine.BlackScreenPopup.SetActive(false);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonOk")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
