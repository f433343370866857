/*
 * Shows one guardian's level, its current and next-level descriptions and its upgrade cost in
 * rebirth tokens, and upgrades it when affordable. RefreshUI enables Upgrade only below the max
 * level and when the tokens cover the cost. Upgrade rechecks both, pays, raises the level,
 * recomputes attack, saves and redraws.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupGuardian : _PopupParent
{
    public Image ImageGuardian;
    public Text TextName, TextLevel;
    public Text TextCurrentLevel, TextCurrentDesc, TextNextLevel, TextNextDesc;
    public Text TextYour, TextYourToken, TextCost, TextCostToken;
    public GameObject ButtonUpgrade, ButtonClose;
    public Text TextUpgrade, TextClose;
    Guardian thisGuardian;

    public void ShowPopup(Guardian guardian)
    {
        thisGuardian = guardian;
        OpenPopup();
        RefreshUI();
    }

    void RefreshUI()
    {
        PlayerDatabase pdb = engine.pdb;
        Guardian g = thisGuardian;
        // At the max level canLevel is false, and the cost shows as a dash.
        bool canLevel = g.level < g.maxLevel;
        ImageGuardian.sprite = AssetManager.GetSprite(g.SpriteName);
        TextName.text = g.getGuardianName();
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + g.level;
        TextCurrentLevel.text = LanguageManager.GetStringUI("Current Level");
        TextCurrentDesc.text = g.getGuardianDesc();
        TextNextLevel.text = LanguageManager.GetStringUI("Next Level");
        // The next-level description is asked for level + 1 even at the max level.
        TextNextDesc.text = g.getGuardianDesc(g.level + 1);
        TextYour.text = LanguageManager.GetStringUI("Your");
        TextYourToken.text = pdb.playerRebirthToken.print();
        TextCost.text = LanguageManager.GetStringUI("Cost");
        TextCostToken.text = canLevel ? g.getGuardianUpgradeCost().print() : "-";
        TextUpgrade.text = LanguageManager.GetStringUI("UPGRADE");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        // The tint and the button state both follow canPay; at level 5 of 5 the button is disabled
        // whatever the token count.
        bool canPay = canLevel && pdb.playerRebirthToken >= g.getGuardianUpgradeCost();
        ButtonUpgrade.GetComponent<Image>().color = canPay ? Color.white : Tuning.colorButtonDisable;
        ButtonUpgrade.GetComponent<GenericButtonBehaviour>().SetButtonState(canPay);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonUpgrade")
        {
            Upgrade();
        }
        else
        {
            base.ButtonClick(what);
        }
    }

    void Upgrade()
    {
        PlayerDatabase pdb = engine.pdb;
        double_evrac cost = thisGuardian.getGuardianUpgradeCost();
        // Both conditions are checked again here, so a click cannot upgrade past the max level or
        // without enough tokens.
        if (thisGuardian.level >= thisGuardian.maxLevel || pdb.playerRebirthToken < cost)
        {
            return;
        }
        pdb.playerRebirthToken -= cost;
        thisGuardian.level++;
        pdb.CalculateNewAttack();
        engine.RefreshAllMedalPrefab();
        engine.RefreshTabGuardian();
        // The game is saved right after the tokens are spent and the level is raised.
        BossManager.sharedBossManager.SaveGame(0);
        RefreshUI();
        SoundManager.playAudio("sfxStar");
    }
}
