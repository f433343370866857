using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MedalTests : GameTest
{
    [Fact]
    public void LevelUpButtonPaysTheCostAndRaisesLevelAttackAndCost()
    {
        StartPastTutorial();
        pdb.ArrayJob[0].jobName = Job.enumJobName.LevelUpMedal;
        pdb.ArrayJob[0].currentProgressNumber = 0;
        engine.AddGold(100, Vector2.one);
        double gold = pdb.playerGold._Value;
        Medal medal = pdb.ArrayMedal[0];
        double cost = pdb.getMedalLevelUpCost(medal)._Value;

        Run("tap MedalPrefab 1/ButtonLevelUp");
        Assert.Equal(gold - cost, pdb.playerGold._Value, 6);
        Assert.Equal(2, medal.level);
        Assert.Equal(20, medal.attack._Value, 6);
        Assert.True(medal.cost._Value > cost);
        Assert.Equal(1, pdb.achievementMedalLevelUP);
        Assert.Equal(1, pdb.ArrayJob[0].currentProgressNumber);
        string screen = Run("show");
        Assert.Contains("MedalPrefab 1/TextLevel: Level 2", screen);
        Assert.Contains("MedalPrefab 1/TextAttack: ATK 20", screen);
        Assert.Contains("TextStage: ATK : 20", screen);
        Assert.Equal("medal/medal_elephant", engine.arrayMedalPrefab[0].MedalIcon.GetComponent<Image>().sprite.name);
        Assert.DoesNotContain("MedalPrefab 2/TextCost", screen);
        Assert.False(engine.arrayMedalPrefab[1].ButtonLevelUp.activeSelf);
    }

    [Fact]
    public void TooLittleGoldLevelsNothingAndAutomatronLevelsOnceItCanPay()
    {
        StartPastTutorial();
        Medal medal = pdb.ArrayMedal[0];
        double cost = pdb.getMedalLevelUpCost(medal)._Value;
        pdb.playerGold = cost - 1;
        engine.RefreshAllMedalPrefab();
        Run("tap MedalPrefab 1/ButtonLevelUp");
        engine.arrayMedalPrefab[0].ButtonClickAutomatron();
        Assert.Equal(1, medal.level);
        Assert.Equal(cost - 1, pdb.playerGold._Value, 6);

        pdb.playerGold = cost;
        engine.arrayMedalPrefab[0].ButtonClickAutomatron();
        engine.arrayMedalPrefab[0].ButtonClickAutomatron();
        Assert.Equal(2, medal.level);
        Assert.Equal(0, pdb.playerGold._Value, 6);
    }

    [Fact]
    public void StompSkillButtonCastsTheNextHitAndRunsItsCooldown()
    {
        StartPastTutorial();
        pdb.ArrayJob[0].jobName = Job.enumJobName.UseSkills;
        pdb.ArrayJob[0].currentProgressNumber = 0;
        pdb.tutorial_use_skill = false;
        RunUntil(() => pdb.playerCurrentMiniStage == 2, 10f);
        pdb.playerCurrentStage = 20;
        RunUntil(() => engine.HolderSkill.activeInHierarchy, 5f);
        Assert.True(engine.popupTutorial.gameObject.activeInHierarchy);
        double hp = engine.selectedEnemyPrefab.thisMonster.HP._Value;

        Run("tap ButtonSkill1");
        Assert.True(pdb.tutorial_use_skill);
        Skill stomp = pdb.ArrayMedal[0].medalSkill[0];
        Assert.Equal(Skill.SkillType.Stomp, stomp.skillType);
        Assert.True(stomp.skillCooldown > 19f);
        Assert.Contains("Stomp", Run("show"));
        RunUntil(() => engine.skillStomp == 0, 2f);
        Assert.True(hp - engine.selectedEnemyPrefab.thisMonster.HP._Value >= 10 * 5 * 2);
        Assert.Equal(1, pdb.achievementUseSkills);
        Assert.Equal(1, pdb.ArrayJob[0].currentProgressNumber);

        Host.Run(5f);
        Assert.Contains("ButtonSkill1/TextCooldown: " + stomp.skillCooldown.ToString("0.0"), Run("show"));
        Run("tap ButtonSkill1");
        Assert.Equal(1, pdb.achievementUseSkills);
        Host.Run(15f);
        Assert.True(stomp.skillCooldown <= 0);
        Assert.DoesNotContain("ButtonSkill1/TextCooldown", Run("show"));
        Run("tap ButtonSkill1");
        Assert.Equal(2, pdb.achievementUseSkills);
    }

    [Fact]
    public void SkillBuffsRaiseAttackAndRapidAttackCountsDownPerAttack()
    {
        StartPastTutorial();
        pdb.skillPowersurgeNumber = 1f;
        engine.skillPowersurgeDuration = 1f;
        Assert.Equal(20, pdb.getPlayerDamage()._Value, 6);
        Host.Run(1.1f);
        Assert.Equal(10, pdb.getPlayerDamage()._Value, 6);

        float normal = pdb.getPlayerAttackSpeed(engine);
        engine.skillRapidAttackNumber = 1f;
        engine.skillRapidAttackCount = 3;
        RunUntil(() => engine.skillRapidAttackCount == 0, 10f);
        Assert.Equal(normal, pdb.getPlayerAttackSpeed(engine));
    }

    [Fact]
    public void GetMedalPopupOpensLootOneByOneIntoTheMedals()
    {
        StartPastTutorial();
        Assert.False(engine.ButtonGetMedal.activeInHierarchy);
        pdb.playerMedalLoot = 2;
        engine.RefreshButtonTopLeft();

        Run("tap ButtonGetMedal");
        Assert.True(engine.popupGetMedal.gameObject.activeInHierarchy);
        Assert.Contains("OPEN MEDALS", Run("show"));
        Run("tap ButtonOpen");
        Assert.Equal(1, pdb.playerMedalLoot);
        Assert.Single(pdb.ArrayMedal);
        Assert.Equal(2, pdb.ArrayMedal[0].stack);
        string screen = Run("show");
        Assert.Contains("popupGetMedal/TextTitle: Medal Drop!!", screen);
        Assert.Contains("popupGetMedal/TextStack: Stack 2", screen);
        Assert.Contains("TextStage: ATK : 15", screen);

        Run("tap ButtonOpenAnother");
        Assert.Equal(0, pdb.playerMedalLoot);
        Assert.Equal(3, pdb.ArrayMedal[0].stack);
        Assert.False(engine.popupGetMedal.ButtonOpenAnother.activeSelf);
        Assert.False(engine.ButtonGetMedal.activeInHierarchy);
        Run("tap popupGetMedal/ButtonClose");
        Assert.False(engine.popupGetMedal.gameObject.activeInHierarchy);
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void AddMedalStacksADuplicateAndAddsANewKind()
    {
        StartPastTutorial();
        engine.AddMedal(new MedalElephant());
        Assert.Single(pdb.ArrayMedal);
        Assert.Equal(2, pdb.ArrayMedal[0].stack);
        Assert.Equal(10 * (1 + Tuning.multiplierDamageStack), pdb.getMedalAttack(pdb.ArrayMedal[0])._Value, 4);
        engine.AddMedal(new MedalEventPig());
        Assert.Equal(2, pdb.ArrayMedal.Count);
        Assert.Equal(1, pdb.ArrayMedal[1].stack);
    }
}
