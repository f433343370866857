/*
 * Shows one guardian's sprite, name, level, description and upgrade cost. Pressing its upgrade
 * button opens the guardian popup for that guardian.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabGuardian : ClickableGenericButton
{
    public Engine engine;
    /// <summary>
    /// Set by ctr at runtime and left out of serialization.
    /// </summary>
    [System.NonSerialized]
    public Guardian thisGuardian;
    public Image ImageGuardian;
    public Text TextName, TextLevel, TextDesc, TextCost;
    public GameObject ButtonUpgrade;

    public void ctr(Engine _engine, Guardian guardian)
    {
        engine = _engine;
        thisGuardian = guardian;
        name = guardian.keyword;
        ImageGuardian.sprite = AssetManager.GetSprite(guardian.SpriteName);
        TextName.text = guardian.getGuardianName();
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + guardian.level;
        TextDesc.text = guardian.getGuardianDesc();
        // At max level the cost reads "-" instead of a price.
        TextCost.text = guardian.level < guardian.maxLevel ? guardian.getGuardianUpgradeCost().print() : "-";
    }

    public override void ButtonClick(string what)
    {
        // The click is ignored while any popup is open.
        if (what == "ButtonUpgrade" && !engine.TherePopup)
        {
            engine.popupGuardian.ShowPopup(thisGuardian);
            SoundManager.playAudio("sfxClick");
        }
    }
}
