/*
 * Binds one Medal to a UI row showing its icon, localized name, level, attack and level-up cost,
 * and performs paid level-ups from its button. Values are read through Engine's PlayerDatabase.
 * After a level-up, Engine refreshes every medal row so the affordability colors stay current.
 */
using UnityEngine;
using UnityEngine.UI;

public class MedalPrefab : ClickableGenericButton
{
    public Engine engine;
    [System.NonSerialized]
    public Medal thisMedal;
    public GameObject MedalIcon;
    public Text TextName, TextLevel, TextAttack, TextCost;
    public GameObject ButtonLevelUp;

    public void ctr(Engine _engine, Medal medal)
    {
        engine = _engine;
        thisMedal = medal;
        // A null medal renders an empty slot with no level-up button.
        if (medal == null)
        {
            MedalIcon.GetComponent<Image>().sprite = AssetManager.GetSprite("medal/medal_empty");
            TextName.text = string.Empty;
            TextLevel.text = string.Empty;
            TextAttack.text = string.Empty;
            TextCost.text = string.Empty;
            ButtonLevelUp.SetActive(false);
            return;
        }
        MedalIcon.GetComponent<Image>().sprite = AssetManager.GetSprite(medal.imageName);
        TextName.text = LanguageManager.GetStringUI(medal.nama);
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + medal.level;
        TextAttack.text = LanguageManager.GetStringUI("ATK") + " " + engine.pdb.getMedalAttack(medal).print();
        double_evrac cost = engine.pdb.getMedalLevelUpCost(medal);
        TextCost.text = cost.print();
        ButtonLevelUp.SetActive(true);
        // The button is tinted and disabled when gold falls short; LevelUp still rechecks the
        // price.
        bool canPay = engine.pdb.playerGold >= cost;
        ButtonLevelUp.GetComponent<Image>().color = canPay ? Color.white : Tuning.colorButtonDisable;
        ButtonLevelUp.GetComponent<GenericButtonBehaviour>().SetButtonState(canPay);
    }

    public void ButtonClickAutomatron()
    {
        // Levels up without the open-popup check that ButtonClick applies.
        LevelUp();
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonLevelUp")
        {
            // The tutorial sees the click first; the level-up itself only happens when no popup is
            // open.
            engine.popupTutorial.ButtonClick("ButtonLevelUp");
            if (!engine.TherePopup)
            {
                LevelUp();
            }
        }
    }

    void LevelUp()
    {
        if (thisMedal == null)
        {
            return;
        }
        PlayerDatabase pdb = engine.pdb;
        // The discounted cost is recomputed here because gold or guardians may have changed since
        // the row was drawn.
        double_evrac cost = pdb.getMedalLevelUpCost(thisMedal);
        if (pdb.playerGold < cost)
        {
            return;
        }
        pdb.playerGold -= cost;
        thisMedal.LevelUP(0);
        pdb.achievementMedalLevelUP++;
        pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementMedalLevelUP, pdb.achievementMedalLevelUP, engine);
        JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.LevelUpMedal, 1);
        // Recomputed after the level change so total damage reflects the new medal attack.
        pdb.CalculateNewAttack();
        engine.RefreshGold();
        engine.RefreshAllMedalPrefab();
        if (pdb.activeTab == "ButtonTabMedal")
        {
            ParticleManager.Create("ParticleMedalLevelUp", MedalIcon.transform.position);
        }
        SoundManager.playAudio("sfxStar");
    }
}
