/*
 * Checks small scene behaviours after the tutorial: the clickable cat that appears past stage 35,
 * the rotated loading image, floating numbers, the clock text changing colour, and the development
 * keys, which act only when Debug.isDebugBuild is set before the game starts.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class BehaviourTests : GameTest
{
    [Fact]
    public void CatComesAfterStageThirtyFiveAndATapPaysGoldAndHidesIt()
    {
        StartPastTutorial();
        ClickableCat cat = Object.FindObjectOfType<ClickableCat>();
        // 999 is the cat's x while it is hidden, and it goes back there after a tap.
        Assert.Equal(999f, cat.transform.localPosition.x);
        pdb.playerCurrentStage = 36;
        // Stage 36 is past the stage-35 threshold; the limit of 610 leaves room for the cat to
        // appear.
        RunUntil(() => cat.transform.localPosition.x != 999f, 610f);
        double gold = pdb.playerGold._Value;
        Run("tap ClickableCat");
        Assert.True(pdb.playerGold._Value > gold);
        Assert.Equal(999f, cat.transform.localPosition.x);
    }

    [Fact]
    public void SmallBehavioursRunWhereTheSceneJoinsThem()
    {
        StartPastTutorial();
        Assert.False(engine.ParticleDash.activeSelf);
        Assert.NotEqual(0f, engine.popupLoading.transform.Find("ImageLoading").localEulerAngles.z);

        RunUntil(() => pdb.achievementBeatEnemies > 0, 10f);
        string shown = Run("show numberManager");
        // The floating texts read "10", the starting attack, and "+1".
        Assert.Contains("FloatingText(Clone) \"10\"", shown);
        Assert.Contains("thisText \"+1\"", shown);

        pdb.playerCurrentMiniStage = 10;
        RunUntil(() => engine.ClockIcon.activeInHierarchy, 10f);
        Color start = engine.ClockText.color;
        // The clock text colour must differ 0.6 seconds after the clock appears.
        Run("wait 0.6");
        Assert.NotEqual(start, engine.ClockText.color);
    }

    [Fact]
    public void DevelopmentKeysWorkInADevelopmentBuild()
    {
        // Set before the game starts, so the keys below take effect.
        Debug.isDebugBuild = true;
        StartPastTutorial();
        int diamonds = pdb.playerDiamond;
        Run("key F");
        Assert.Equal(diamonds + 50, pdb.playerDiamond);
        Run("key D");
        Assert.Equal(3f, engine.GameSpeed);
        Run("key A");
        Assert.True(Tuning.IsDebugMode);
        Run("key S");
        Run("key R");
        // S and R between them leave three costumes and two medals.
        Assert.Equal(3, pdb.ArrayCostume.Count);
        Assert.Equal(2, pdb.ArrayMedal.Count);
        Run("key K");
        // K leaves an extra save file named PlayerEV_7 in dataPath.
        Assert.True(File.Exists(dataPath + "/PlayerEV_7"));
        Run("key P");
        Assert.Equal(101, pdb.playerCurrentStage);
        Run("key L");
        Assert.Equal(1, pdb.playerCurrentStage);
        // P, L and T in turn: stage 101, back to 1, then 100 with 50 medal loot.
        Run("key T");
        Assert.Equal(100, pdb.playerCurrentStage);
        Assert.Equal(50, pdb.playerMedalLoot);
        Run("key O");
        Assert.True(engine.popupOffline.gameObject.activeSelf);
        Run("key W");
        Assert.Equal(0, PlayerPrefs.GetInt("PopupLunarNewYearBundle_ShowPopup", 1));
        Run("key Q");
        Assert.Equal(double.MaxValue, pdb.achievementCollectGold._Value);
    }

    [Fact]
    public void DevelopmentKeysDoNothingOutsideDevelopmentBuilds()
    {
        StartPastTutorial();
        // The same kind of keys with isDebugBuild left unset leave diamonds, speed, stage, medal
        // loot and medal count at their starting values.
        foreach (string key in new[] { "F", "D", "P", "T", "R" })
        {
            Run("key " + key);
        }
        Assert.Equal(0, pdb.playerDiamond);
        Assert.Equal(1f, engine.GameSpeed);
        Assert.Equal(1, pdb.playerCurrentStage);
        Assert.Equal(0, pdb.playerMedalLoot);
        Assert.Single(pdb.ArrayMedal);
    }
}
