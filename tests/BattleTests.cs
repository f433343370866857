/*
 * Drives the battle loop through the Run, RunUntil and Host.Run helpers, then checks the player
 * database and scene objects it changes: gold from kills, the boss at mini stage ten, stage
 * rollover, boss timeouts, saving on quit, the back key and locked tabs. Most tests begin with
 * StartPastTutorial, and each RunUntil gives a condition and a time limit.
 */
using UnityEngine;
using Xunit;

public class BattleTests : GameTest
{
    [Fact]
    public void BattleLoopKillsEnemiesForGoldAndBringsTheBossAtMiniStageTen()
    {
        StartPastTutorial();
        Assert.Contains("ATK : 10", Run("show"));
        RunUntil(() => pdb.playerCurrentMiniStage == 2, 10f);
        Assert.True(pdb.playerGold > 0);
        Assert.Equal(pdb.playerGold.print(), engine.TextGold.text);
        RunUntil(() => engine.selectedEnemyPrefab != null && engine.selectedEnemyPrefab.thisMonster.isBoss, 60f);
        Assert.Equal(10, pdb.playerCurrentMiniStage);
        Assert.True(engine.bossCountdown > 0f);
        Assert.True(engine.ClockIcon.activeInHierarchy);
    }

    [Fact]
    public void PooledEnemyThatWasInactiveIsSpawnedAndStaysShown()
    {
        // Builds the scene directly, without StartPastTutorial, then deactivates every pooled
        // enemy to check that spawning reactivates one.
        engine = GameScene.Build();
        engine.ArrayEnemy.ForEach(enemy => enemy.gameObject.SetActive(false));
        RunUntil(() => engine.selectedEnemyPrefab != null, 5f);
        // Half a second more checks that the spawned enemy is not hidden again.
        Host.Run(0.5f);
        Assert.True(engine.selectedEnemyPrefab.gameObject.activeSelf);
        Assert.Equal(engine.TextMonsterName.text, engine.selectedEnemyPrefab.thisMonster.nama);
    }

    [Fact]
    public void BossBeatenMovesToNextStageAndBossTimeoutStopsAutoProgress()
    {
        StartPastTutorial();
        RunUntil(() => pdb.playerCurrentStage == 2, 90f);
        Assert.Equal(1, pdb.playerCurrentMiniStage);

        // Stage 40 at mini stage 10 brings up a boss that is expected to outlast its countdown;
        // the timeout turns auto progress off, drops back to mini stage 9 and shows the fight-boss
        // button.
        pdb.playerCurrentStage = 40;
        pdb.playerCurrentMiniStage = 10;
        RunUntil(() => engine.selectedEnemyPrefab != null && engine.selectedEnemyPrefab.thisMonster.isBoss, 30f);
        RunUntil(() => !pdb.getAutoProgress(), 40f);
        Host.Run(1f);
        Assert.Equal(9, pdb.playerCurrentMiniStage);
        Assert.True(engine.ButtonFightBoss.activeInHierarchy);
        Run("tap ButtonFightBoss");
        Assert.True(pdb.getAutoProgress());
    }

    [Fact]
    public void MiniStageRollsOverToTheNextStageAndLocation()
    {
        StartPastTutorial();
        pdb.playerCurrentStage = 10;
        pdb.playerCurrentMiniStage = 10;
        // Trace: stage 10 at mini stage 10 becomes stage 11 at mini stage 1, the location moves to
        // OldTemple and the highest-stage record follows.
        pdb.ProgressMiniStage(engine);
        Assert.Equal(11, pdb.playerCurrentStage);
        Assert.Equal(1, pdb.playerCurrentMiniStage);
        Assert.Equal(PlayerDatabase.enumLocation.OldTemple, pdb.playerLocation);
        Assert.Equal(11, pdb.achievementHighestStage);
    }

    [Fact]
    public void QuitSavesAndANewStartContinuesFromTheSavedStageAndGold()
    {
        StartPastTutorial();
        RunUntil(() => pdb.playerCurrentMiniStage == 3, 20f);
        double gold = pdb.playerGold._Value;
        Run("quit");
        // Host.Reset and clearing Commands.Left stand for a fresh launch, so the values checked
        // after Start come from the save written on quit.
        Host.Reset();
        Commands.Left = false;
        Start();
        Assert.Equal(3, pdb.playerCurrentMiniStage);
        Assert.Equal(gold, pdb.playerGold._Value);
        Assert.True(pdb.tutorial_first_cleared);
    }

    [Fact]
    public void BackKeyTwiceLeaves()
    {
        StartPastTutorial();
        // The first Escape only shows the quit prompt; the second one leaves.
        Run("key Escape");
        Assert.Contains("Press once more to quit..", Run("show"));
        Run("key Escape");
        Assert.True(Commands.Left);
    }

    [Fact]
    public void LockedTabOpensTheLockedPopupInsteadOfTheTab()
    {
        StartPastTutorial();
        Run("tap ButtonTabGuardian");
        Assert.True(engine.popupFeatureLocked.gameObject.activeInHierarchy);
        Assert.False(engine.TabGuardian.activeInHierarchy);
        Assert.Contains("Unlocked after Rebirth", Run("show"));
    }
}
