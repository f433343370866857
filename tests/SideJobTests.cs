/*
 * Checks side jobs: progress counted from gameplay, the stage lock on the job tab, the payout and
 * redraw of a finished job, a gold reward that stays the same in and out of boss fights, and the
 * refresh cooldown with its video bypass. Tests change jobs in pdb.ArrayJob directly, then call
 * JobManager.sharedJobManager.RefreshTabJobs so the tab shows the change.
 */
using UnityEngine;
using Xunit;

public class SideJobTests : GameTest
{
    [Fact]
    public void JobTabOpensFromItsStageCountsTheGameAndAFinishedJobPaysAndDrawsANewOne()
    {
        StartPastTutorial();
        Job job = pdb.ArrayJob[0];
        // The first job is forced to BeatEnemies, so the first kill counts as progress 1.
        job.jobName = Job.enumJobName.BeatEnemies;
        RunUntil(() => pdb.achievementBeatEnemies > 0, 10f);
        Assert.Equal(1, job.currentProgressNumber);

        Run("tap ButtonTabJob");
        Assert.Contains("Unlocked after beat | Stage " + Tuning.levelReqJob, Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");
        // The player is set one stage below the requirement at mini stage 10 and then advanced.
        // This opens an achievement popup, which is closed before the job tab is tapped again, and
        // the tab now opens.
        pdb.playerCurrentStage = Tuning.levelReqJob - 1;
        pdb.playerCurrentMiniStage = 10;
        pdb.ProgressMiniStage(engine);
        Run("tap popupAchievementClear/ButtonClose");
        Run("tap ButtonTabJob");
        Assert.True(engine.TabJob.activeInHierarchy);
        Assert.Contains("PrefabJob 1/TextProgress: 1/" + job.maxProgressNumber, Run("show"));

        // A full job with reward type 2 and multiplier 3 pays three refine stones into the
        // equipment inventory. It also counts one finished job, resets progress to 0 and draws a
        // different job.
        job.currentProgressNumber = job.maxProgressNumber;
        job.whatReward = 2;
        job.rewardMultiplier = 3;
        JobManager.sharedJobManager.RefreshTabJobs();
        int stones = pdb.arrayInventoryEquipment.Count;
        Run("tap PrefabJob 1/ButtonCollectReward");
        Assert.Equal(stones + 3, pdb.arrayInventoryEquipment.Count);
        Assert.Equal(1, pdb.achievementJobFinish);
        Assert.Equal(0, job.currentProgressNumber);
        Assert.NotEqual(Job.enumJobName.BeatEnemies, job.jobName);
        string info = Run("show popupInfoText");
        Assert.Contains("TextTitle \"Refine Stone\"", info);
        Assert.Contains("ImageIcon [equipment/refine_stone]", info);
    }

    [Fact]
    public void GoldJobRewardIsTheSameDuringABossFightAndAfterIt()
    {
        StartPastTutorial();
        pdb.ArrayJob[0].whatReward = 0;
        // Mini stage 10 is the boss fight case and mini stage 1 the normal case, and both must
        // give the same reward text.
        pdb.playerCurrentMiniStage = 10;
        JobManager.sharedJobManager.RefreshTabJobs();
        string duringBoss = engine.ArrayPrefabJob[0].TextReward.text;
        pdb.playerCurrentMiniStage = 1;
        JobManager.sharedJobManager.RefreshTabJobs();
        Assert.Equal(engine.ArrayPrefabJob[0].TextReward.text, duringBoss);
    }

    [Fact]
    public void RefreshIsFreeOnceEveryEightHoursAndBeforeThatAVideoRefreshes()
    {
        StartPastTutorial();
        Run("wait 1");
        pdb.hasUnlockedJob = true;
        Run("tap ButtonTabJob");
        Job.enumJobName first = pdb.ArrayJob[0].jobName, second = pdb.ArrayJob[1].jobName;
        // The first refresh is free: the job changes and no popup opens.
        Run("tap PrefabJob 1/ButtonRefresh");
        Assert.NotEqual(first, pdb.ArrayJob[0].jobName);
        Assert.False(engine.TherePopup);

        // A second refresh inside the cooldown keeps the job. It opens a popup asking the player
        // to wait 479 or 480 minutes, that is eight hours less the seconds already passed, or to
        // watch a video that refreshes the job.
        Run("tap PrefabJob 2/ButtonRefresh");
        Assert.Equal(second, pdb.ArrayJob[1].jobName);
        string info = Run("show popupInfoText");
        Assert.Matches("Wait for 4(79|80) minutes", info);
        Assert.Contains("TextWatchAdsSideJob \"Watch a video | to refresh Side-Job\"", info);
        Run("tap popupInfoText/ButtonWatchAdsSideJob");
        Assert.NotEqual(second, pdb.ArrayJob[1].jobName);
        Assert.False(engine.TherePopup);

        // Moving the cooldown stamp back past its full length makes the next refresh free again.
        pdb.cooldownRefreshJob -= Tuning.maxCooldownButtonRefreshJob + 1;
        Job.enumJobName third = pdb.ArrayJob[2].jobName;
        Run("tap PrefabJob 3/ButtonRefresh");
        Assert.NotEqual(third, pdb.ArrayJob[2].jobName);
        Assert.False(engine.TherePopup);
    }
}
