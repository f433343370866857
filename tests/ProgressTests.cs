/*
 * Tests progress across time and restarts: offline income, rebirth and its tokens, guardians
 * bought with tokens, and achievements. Restart repeats Host.Reset and Start on the same data
 * folder, so tests that quit first check what the save kept. Offline time is made by moving
 * last_played_time back some minutes, either live before resume or in the saved game before a
 * restart.
 */
using System;
using UnityEngine;
using Xunit;

public class ProgressTests : GameTest
{
    /// <summary>
    /// dataPath is kept, and the assertions after a restart rely on the game saved there being
    /// loaded again.
    /// </summary>
    void Restart()
    {
        Host.Reset();
        Commands.Left = false;
        Start();
    }

    [Fact]
    public void PauseSavesThePlayedTimeAndResumePaysTheMinutesAwayInThePopup()
    {
        StartPastTutorial();
        Run("pause");
        // Pause must write last_played_time to the save slot. Moving it back 30 minutes then makes
        // resume pay for that gap.
        Assert.True(pdb.last_played_time > 0);
        Assert.Equal(pdb.last_played_time, SaveLoad.LoadGame("PlayerEV_0").last_played_time);
        pdb.last_played_time -= 30;
        double gold = pdb.playerGold._Value;
        // This is read from the same clock before resume, so it matches the minute count in the
        // popup.
        int minutes = Misc.GetCurrentMinutes() - pdb.last_played_time;
        Run("resume");
        string screen = Run("show");
        Assert.Contains("popupOffline/TextTitle: Offline Income", screen);
        Assert.Contains("popupOffline/TextInfo: You have been Offline for " + minutes + " minutes, | your maid has collected", screen);
        Assert.Contains("popupOffline/TextAdditional: Progress", screen);
        Assert.True(pdb.playerGold._Value > gold);
        Assert.True(pdb.playerCurrentStage > 1);
        Run("tap ButtonThanks");
        Assert.False(engine.popupOffline.gameObject.activeSelf);
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void OfflineBeforeABossTheDamageCannotBeatStaysAtTheStageAndFarmsItsEnemies()
    {
        StartPastTutorial();
        // This is stage 8 at mini-stage 10, before its boss. After an offline hour the player is
        // still at stage 8 on mini-stage 9, with auto-progress off and the boss button showing.
        pdb.playerCurrentStage = 8;
        pdb.playerCurrentMiniStage = 10;
        Run("quit");
        PlayerDatabase saved = SaveLoad.LoadGame("PlayerEV_0");
        saved.last_played_time -= 60;
        SaveLoad.SaveGame(saved, "PlayerEV_0");
        Restart();

        Assert.Equal(8, pdb.playerCurrentStage);
        Assert.Equal(9, pdb.playerCurrentMiniStage);
        Assert.False(pdb.getAutoProgress());
        Assert.True(engine.ButtonFightBoss.activeInHierarchy);
        // Enemy HP at stage 8 is 10 * 1.25^7, about 47.68. The damage total divided by it is
        // rounded to whole enemies, then scaled back by HP and divided by 15.
        double enemyHP = 10 * Math.Pow(1.25, 7);
        double_evrac farmed = Math.Round(10 * 60 * 60 * 2 / enemyHP) * enemyHP / 15;
        Assert.Equal(farmed.print(), engine.popupOffline.TextGold.text);
        Assert.Equal(string.Empty, engine.popupOffline.TextAdditional.text);
    }

    [Fact]
    public void RebirthFromStageFiftyPaysTokensStartsAgainAndOpensTheGuardianTab()
    {
        StartPastTutorial();
        Run("tap ButtonRebirth");
        Assert.Contains("popupFeatureLocked/TextInfo: Unlocked after beat | Stage 50", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");

        // Stage 50's last mini-stage with a levelled medal; rebirth opens once frames bring up the
        // boss clock.
        pdb.playerCurrentStage = 50;
        pdb.playerCurrentMiniStage = 9;
        pdb.playerLocation = PlayerDatabase.getLocation(50);
        pdb.ArrayMedal[0].LevelUP(9);
        RunUntil(() => engine.ClockIcon.activeInHierarchy, 30f);
        Run("tap ButtonRebirth");
        string screen = Run("show");
        Assert.Contains("popupRebirth/TextInfo: Start a new adventure from first stage.", screen);
        Assert.Contains("popupRebirth/TextToken: 10", screen);
        Run("tap ButtonStartRebirth");

        // Rebirth pays 10 tokens and resets stage, location, gold and medal level, and the first
        // enemy has at most 10 HP again.
        Assert.Equal(10, pdb.playerRebirthToken._Value);
        Assert.Equal(1, pdb.rebirthCounter);
        Assert.Equal(1, pdb.playerCurrentStage);
        Assert.Equal(1, pdb.playerCurrentMiniStage);
        Assert.Equal(PlayerDatabase.enumLocation.Forest, pdb.playerLocation);
        Assert.Equal(0, pdb.playerGold._Value);
        Assert.Equal(1, pdb.ArrayMedal[0].level);
        Assert.True(engine.selectedEnemyPrefab.thisMonster.MaxHP <= 10);
        Assert.False(engine.ClockIcon.activeInHierarchy);
        Assert.Equal("ButtonTabGuardian", pdb.activeTab);
        screen = Run("show");
        // 10 tokens read as ATK +100% and 20 as +200%, so each token adds 10%.
        Assert.Contains("TabGuardian/TextRebirthToken: 10", screen);
        Assert.Contains("TabGuardian/TextDamageRebirth: ATK +100%", screen);
        // The first rebirth also clears an achievement, and the save already holds the new count.
        Assert.Contains("popupAchievementClear/TextName: Game Tester", screen);
        Assert.Equal(1, SaveLoad.LoadGame("PlayerEV_0").rebirthCounter);
    }

    [Fact]
    public void RebirthTokensCountTheBonusesAndTheRebirthKeepsWhatIsNotProgress()
    {
        StartPastTutorial();
        // Stage 100, the shop bonus and a level-5 Valkyrie raise the payout to 60, so 3 + 60 = 63.
        // Guardians, the highest stage and base level 3 survive. The extra elephant shows as stack
        // 2.
        pdb.playerCurrentStage = 100;
        pdb.achievementHighestStage = 100;
        pdb.shopRebornMultiplier = true;
        Guardian valkyrie = new Guardian(Guardian.EnumGuardianType.Valkyrie);
        valkyrie.level = 5;
        pdb.ArrayGuardian.Add(valkyrie);
        pdb.playerRebirthToken = 3;
        pdb.playerDiamond = 40;
        engine.AddMedal(new MedalElephant());
        pdb.ArrayMedal[0].baseLevel = 3;
        pdb.ArrayMedal[0].LevelUP(20);
        Run("tap ButtonRebirth");
        Assert.Contains("popupRebirth/TextToken: 60", Run("show"));
        Run("tap ButtonStartRebirth");

        Assert.Equal(63, pdb.playerRebirthToken._Value);
        Assert.Equal(50, pdb.playerDiamond);
        Assert.Equal(5, Assert.Single(pdb.ArrayGuardian).level);
        Assert.Equal(2, pdb.ArrayMedal[0].stack);
        Assert.Equal(3, pdb.ArrayMedal[0].level);
        Assert.Equal(100, pdb.achievementHighestStage);
    }

    [Fact]
    public void SummonPaysTokensForANewGuardianWhoseRowOpensItsUpgradePopup()
    {
        StartPastTutorial();
        // Summoning costs 5 tokens, 20 to 15. At 1 token it adds no guardian and opens no popup.
        pdb.playerRebirthToken = 20;
        Run("tap ButtonTabGuardian");
        string screen = Run("show");
        Assert.Contains("TabGuardian/TextRebirthToken: 20", screen);
        Assert.Contains("TabGuardian/TextDamageRebirth: ATK +200%", screen);
        Assert.Contains("TabGuardian/ButtonSummon/TextSummonCost: 5", screen);

        Run("tap ButtonSummon");
        Guardian guardian = Assert.Single(pdb.ArrayGuardian);
        Assert.Equal(1, guardian.level);
        Assert.Equal(15, pdb.playerRebirthToken._Value);
        Assert.Contains("popupSummon/TextName: " + guardian.getGuardianName(), Run("show"));
        Run("tap popupSummon/ButtonClose");

        Assert.Contains(guardian.keyword + "/TextDesc: " + guardian.getGuardianDesc(), Run("show"));
        // The row's button opens popupGuardian, whose own upgrade button spends the cost and
        // raises level 1 to 2.
        Run("tap " + guardian.keyword + "/ButtonUpgrade");
        double cost = guardian.getGuardianUpgradeCost()._Value;
        screen = Run("show");
        Assert.Contains("popupGuardian/TextCurrentLevel: Current Level", screen);
        Assert.Contains("popupGuardian/TextNextDesc: " + guardian.getGuardianDesc(2), screen);
        Assert.Contains("popupGuardian/TextYourToken: 15", screen);
        Assert.Contains("popupGuardian/TextCostToken: " + cost, screen);
        Run("tap popupGuardian/ButtonUpgrade");
        Assert.Equal(2, guardian.level);
        Assert.Equal(15 - cost, pdb.playerRebirthToken._Value);
        Run("tap popupGuardian/ButtonClose");
        Assert.Contains(guardian.keyword + "/TextLevel: Level 2", Run("show"));

        pdb.playerRebirthToken = 1;
        engine.RefreshTabGuardian();
        Run("tap ButtonSummon");
        Assert.Single(pdb.ArrayGuardian);
        Assert.False(engine.popupSummon.gameObject.activeSelf);
    }

    [Fact]
    public void GuardianUpgradeStopsAtMaxLevelAndPhaseTwoOpensWhenAllAreMax()
    {
        StartPastTutorial();
        // Guardians are added in enum order, so the enum value indexes each one. Henmez sits one
        // below max, and with every type owned the summon button hides.
        foreach (Guardian.EnumGuardianType type in Enum.GetValues(typeof(Guardian.EnumGuardianType)))
        {
            Guardian g = new Guardian(type);
            g.level = g.maxLevel;
            pdb.ArrayGuardian.Add(g);
        }
        Guardian henmez = pdb.ArrayGuardian[(int)Guardian.EnumGuardianType.Henmez];
        henmez.level = henmez.maxLevel - 1;
        pdb.playerRebirthToken = 1000;
        Run("tap ButtonTabGuardian");
        Assert.False(engine.ButtonSummon.activeInHierarchy);
        Assert.False(engine.ButtonPhaseTwo.activeInHierarchy);

        // The first upgrade spends 30, 1000 to 970, and reaches max level 30. The second spends
        // nothing, and the next-level texts read "-".
        Run("tap Henmez/ButtonUpgrade");
        Run("tap popupGuardian/ButtonUpgrade");
        Run("tap popupGuardian/ButtonUpgrade");
        Assert.Equal(30, henmez.level);
        Assert.Equal(970, pdb.playerRebirthToken._Value);
        string screen = Run("show");
        Assert.Contains("popupGuardian/TextNextDesc: -", screen);
        Assert.Contains("popupGuardian/TextCostToken: -", screen);
        Run("tap popupGuardian/ButtonClose");

        // With all at max, Phase Two appears; it raises Bhaal's max to 999 and leaves Henmez at
        // 30.
        Assert.True(engine.ButtonPhaseTwo.activeInHierarchy);
        Run("tap ButtonPhaseTwo");
        Assert.True(pdb.hasUnlockPhaseTwo);
        Assert.Equal(999, pdb.ArrayGuardian[(int)Guardian.EnumGuardianType.Bhaal].maxLevel);
        Assert.Equal(30, henmez.maxLevel);
    }

    [Fact]
    public void ReachedAchievementPaysShowsItsPopupAndUnlocksTheTabOfAllRows()
    {
        StartPastTutorial();
        Run("tap ButtonTabAchievement");
        Assert.Contains("Unlocked after clearing an achievement", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");

        // One kill short of 100: the next kill clears Junior Hunter, pays 10 diamonds and unlocks
        // the tab.
        pdb.achievementBeatEnemies = 99;
        RunUntil(() => pdb.achievementBeatEnemies == 100, 10f);
        string screen = Run("show");
        Assert.Contains("popupAchievementClear/TextTitle: ACHIEVEMENT COMPLETE!!", screen);
        Assert.Contains("popupAchievementClear/TextName: Junior Hunter", screen);
        Assert.Contains("popupAchievementClear/TextReward: +10", screen);
        Assert.Equal(10, pdb.playerDiamond);
        Assert.True(pdb.hasUnlockedAchievements);
        Run("tap popupAchievementClear/ButtonClose");

        Run("tap ButtonTabAchievement");
        Assert.True(engine.TabAchievement.activeInHierarchy);
        // 93 rows, indexed by the achievement enum; only the cleared one reads Completed!.
        Assert.Equal(93, engine.arrayPrefabAchievement.Count);
        PrefabAchievement row = engine.arrayPrefabAchievement[(int)Achievement.enumAchievement.beatenemies_1];
        Assert.Equal("Junior Hunter", row.TextName.text);
        Assert.Equal("Beat 100 enemies", row.TextDesc.text);
        Assert.Equal("10", row.TextReward.text);
        Assert.Equal("Completed!", row.TextCompleted.text);
        Assert.Equal(string.Empty, engine.arrayPrefabAchievement[(int)Achievement.enumAchievement.beatenemies_2].TextCompleted.text);
    }

    [Fact]
    public void AnAchievementIsPaidOnceAndStaysClearedInTheSave()
    {
        StartPastTutorial();
        // A rebirth count of 3 pays 20 diamonds. Reaching 4 later pays nothing more, even after
        // quit and restart.
        pdb.TryClearAchievement(Achievement.enumNumberUsed.rebirthCounter, 3, engine);
        Assert.Equal(20, pdb.playerDiamond);
        Run("tap popupAchievementClear/ButtonClose");
        pdb.TryClearAchievement(Achievement.enumNumberUsed.rebirthCounter, 4, engine);
        Assert.Equal(20, pdb.playerDiamond);
        Assert.False(engine.popupAchievementClear.gameObject.activeSelf);

        Run("quit");
        Restart();
        pdb.TryClearAchievement(Achievement.enumNumberUsed.rebirthCounter, 4, engine);
        Assert.Equal(20, pdb.playerDiamond);
        Assert.False(engine.popupAchievementClear.gameObject.activeSelf);
        Assert.True(pdb.hasUnlockedAchievements);
    }
}
