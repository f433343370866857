/*
 * Tests popups not tied to one feature: info text, feature-locked, reward list, the tutorial
 * steps, the option popup's particle switch and the stats popup. Each test opens a popup by tap or
 * ShowPopup, reads it through "show", and checks that closing leaves no popup open.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PopupTests : GameTest
{
    [Fact]
    public void InfoLockedAndRewardPopupsShowTheirTextsAndClose()
    {
        StartPastTutorial();
        // With shopAtkMultiplier set, the Double ATK info reads attack 10 going to 20.
        pdb.shopAtkMultiplier = true;
        engine.popupInfoText.ShowPopup("UI/store_attack_double", "Double ATK", "infoDoubleATK");
        string info = Run("show popupInfoText");
        Assert.Contains("TextTitle \"Double ATK\"", info);
        Assert.Contains("Your ATK has increased |  | 10    to    <color=blue>20</color>", info);
        Assert.Contains("ImageIcon [UI/store_attack_double]", info);
        Run("tap popupInfoText/ButtonClose");
        Assert.False(engine.TherePopup);

        Run("tap ButtonRebirth");
        Assert.Contains("popupFeatureLocked/TextInfo: Unlocked after beat | Stage 50", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");
        Run("tap ButtonReorder");
        Assert.Contains("popupFeatureLocked/TextInfo: Unlocked after owning 7 or more medals", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");

        // The reward list is reached through its static shared instance. Quantities print as "x3"
        // and lower-case names are capitalised.
        PopupRewardList.sharedPopupRewardList.ShowPopup("ITEM SHOP", new List<objectReward>
        {
            new objectReward(3, "equipment/refine_stone", "Refine Stone"),
            new objectReward(5, "UI/store_small_pack", "random medals"),
        });
        string rewards = Run("show PopupRewardList");
        Assert.Contains("TextTitle \"ITEM SHOP\"", rewards);
        Assert.Contains("ImageIcon [equipment/refine_stone]", rewards);
        Assert.Contains("TextQuantity \"x3\"", rewards);
        Assert.Contains("TextName \"Random Medals\"", rewards);
        Run("tap PopupRewardList/ButtonClose");
        Assert.False(engine.TherePopup);
        Assert.False(PopupRewardList.sharedPopupRewardList.gameObject.activeSelf);
    }

    [Fact]
    public void TutorialStepsShowTheirTextsHoldEngineClicksAndCloseOnTheirButton()
    {
        Start();
        // While the first tutorial step is open the option button does nothing; only the step's
        // own buttons move it on.
        Assert.Contains("So, what is your favourite pet?", Run("show popupTutorial"));
        Run("tap ButtonOption");
        Assert.False(engine.popupOption.gameObject.activeSelf);
        Run("tap ButtonDog");
        Assert.Contains("Awesome, me too!", Run("show popupTutorial"));
        Run("tap popupTutorial/ButtonClose");
        Assert.True(pdb.tutorial_first_cleared);
        Assert.False(engine.TherePopup);

        // Frames run for up to 20 seconds until the skill tutorial appears. Tapping the skill it
        // points to sets the flag, closes the step and starts the cooldown.
        RunUntil(() => engine.popupTutorial.gameObject.activeSelf, 20f);
        Assert.Contains("Have you used this Skill button", Run("show popupTutorial"));
        Run("tap ButtonSkill1");
        Assert.True(pdb.tutorial_use_skill);
        Assert.False(engine.popupTutorial.gameObject.activeSelf);
        Assert.True(pdb.ArrayMedal[0].medalSkill[0].skillCooldown > 0);
    }

    [Fact]
    public void ATutorialStepClosedOnceDoesNotComeBack()
    {
        StartPastTutorial();
        pdb.tutorial_loseboss = false;
        // The loseboss step has two pages, and once its flag is set, ShowPopup for it opens
        // nothing.
        engine.popupTutorial.ShowPopup("loseboss");
        Assert.Contains("run out of time", Run("show popupTutorial"));
        Run("tap popupTutorial/ButtonClose");
        Assert.Contains("Fight the Boss again", Run("show popupTutorial"));
        Run("tap popupTutorial/ButtonClose");
        Assert.True(pdb.tutorial_loseboss);

        engine.popupTutorial.ShowPopup("loseboss");
        Assert.False(engine.popupTutorial.gameObject.activeSelf);
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void ParticleOptionTurnsOffAndStaysOffAfterARestart()
    {
        StartPastTutorial();
        Run("tap ButtonOption");
        Assert.Contains("popupOption/ButtonParticle/TextParticleState: ON", Run("show"));
        Run("tap ButtonParticle");
        Assert.False(pdb.optionParticle);
        Assert.Contains("popupOption/ButtonParticle/TextParticleState: OFF", Run("show"));
        // With particles off, Create returns null instead of an effect.
        Assert.Null(ParticleManager.Create("ParticleEnemyHit", Vector2.zero));
        Run("tap popupOption/ButtonClose");
        Assert.False(engine.TherePopup);

        // Quit, then a fresh Start on the same data folder, shows the setting was saved.
        Run("quit");
        Host.Reset();
        Commands.Left = false;
        Start();
        Assert.False(pdb.optionParticle);
    }

    [Fact]
    public void MaidStatsShowsWhatPlayerDatabaseComputesAndTheCounters()
    {
        StartPastTutorial();
        pdb.achievementBeatEnemies = 12;
        pdb.achievementBeatBosses = 3;
        pdb.rebirthCounter = 2;
        Run("tap ButtonStats");
        string stats = Run("show popupMaidStats");
        Assert.Contains("TextTitle \"MAID STATS\"", stats);
        // The DPS figure comes from getAverageDPS itself, so this checks the popup's layout rather
        // than the formula.
        Assert.Contains("Attack Speed : 1.00 | Average DPS : " + pdb.getAverageDPS(1f).print() + " | Critical Chance : 5% | Critical Damage : 200%", stats);
        Assert.Contains("Enemy Gold : 100% | Treasure Chest rate : 1% | Treasure Chest Gold : 100% | Boss Timer : 30s", stats);
        Assert.Contains("Monster Killed : 12 | Boss Killed : 3 | Highest Stage : 1 | Rebirth Times : 2", stats);
        Run("tap popupMaidStats/ButtonClose");
        Assert.False(engine.TherePopup);
    }
}
