/*
 * Tests the medal features through the screen: levelling with gold, skill buttons and cooldowns,
 * timed buffs, opening loot, the info popup and its items, reordering active and reserve slots,
 * and saved teams. Each test starts past the tutorial, or re-arms one tutorial flag. It then taps,
 * drags or sets PlayerDatabase fields and checks both the data and the text "show" prints. The
 * reorder popup stays locked below seven owned medals, so OpenReorder first adds seven to the
 * starting elephant.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MedalTests : GameTest
{
    /// <summary>
    /// Six elephants and a pig join the starting elephant, eight in all; the prefabs are refreshed
    /// afterwards so the rows match the list.
    /// </summary>
    void OwnEightMedals()
    {
        for (int i = 0; i < 6; i++)
        {
            Medal elephant = new MedalElephant();
            elephant.RefreshSkillLevel();
            pdb.ArrayMedal.Add(elephant);
        }
        Medal pig = new MedalEventPig();
        pig.RefreshSkillLevel();
        pdb.ArrayMedal.Add(pig);
        engine.RefreshAllMedalPrefab();
    }

    void OpenReorder()
    {
        OwnEightMedals();
        Run("tap ButtonReorder");
        Assert.True(engine.popupReorder.gameObject.activeInHierarchy);
    }

    [Fact]
    public void LevelUpButtonPaysTheCostAndRaisesLevelAttackAndCost()
    {
        StartPastTutorial();
        // The upgrade tutorial and the first job are re-armed, so the same tap also shows the
        // tutorial closing and the job counting a level-up.
        pdb.tutorial_upgrade = false;
        pdb.ArrayJob[0].jobName = Job.enumJobName.LevelUpMedal;
        pdb.ArrayJob[0].currentProgressNumber = 0;
        engine.AddGold(100, Vector2.one);
        Assert.True(engine.popupTutorial.gameObject.activeInHierarchy);
        double gold = pdb.playerGold._Value;
        Medal medal = pdb.ArrayMedal[0];
        double cost = pdb.getMedalLevelUpCost(medal)._Value;

        Run("tap MedalPrefab 1/ButtonLevelUp");
        Assert.True(pdb.tutorial_upgrade);
        Assert.False(engine.TherePopup);
        Assert.Equal(gold - cost, pdb.playerGold._Value, 6);
        // Level 1 to 2 takes attack from 10 to 20, and the stage line shows the same 20 because
        // this is the only medal owned.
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
        // With one medal owned, the second row shows no cost and hides its level-up button.
        Assert.DoesNotContain("MedalPrefab 2/TextCost", screen);
        Assert.False(engine.arrayMedalPrefab[1].ButtonLevelUp.activeSelf);
    }

    [Fact]
    public void TooLittleGoldLevelsNothingAndAutomatronLevelsOnceItCanPay()
    {
        StartPastTutorial();
        Medal medal = pdb.ArrayMedal[0];
        double cost = pdb.getMedalLevelUpCost(medal)._Value;
        // One gold short of the cost, neither the button nor the automatron levels the medal or
        // spends gold.
        pdb.playerGold = cost - 1;
        engine.RefreshAllMedalPrefab();
        Run("tap MedalPrefab 1/ButtonLevelUp");
        engine.arrayMedalPrefab[0].ButtonClickAutomatron();
        Assert.Equal(1, medal.level);
        Assert.Equal(cost - 1, pdb.playerGold._Value, 6);

        // Exactly the cost in gold buys one level and leaves 0, even across two automatron calls.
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
        // The skill holder is awaited after the second mini-stage with stage set to 20, and the
        // skill tutorial is expected open before the tap.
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
        // 10 * 5 * 2 = 100: base attack 10, times the 500% next-hit bonus, times x2 against
        // non-boss monsters, as the Stomp description in the info popup reads. The >= allows extra
        // damage from normal hits.
        Assert.True(hp - engine.selectedEnemyPrefab.thisMonster.HP._Value >= 10 * 5 * 2);
        Assert.Equal(1, pdb.achievementUseSkills);
        Assert.Equal(1, pdb.ArrayJob[0].currentProgressNumber);

        // After 5 of about 20 cooldown seconds the button shows the remaining time to one decimal,
        // and a tap then is not counted as a use. After 15 more seconds the cooldown is spent and
        // a tap counts again.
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
        // Powersurge at 1 for 1 second doubles damage from 10 to 20; 1.1 seconds later it is back
        // at 10.
        pdb.skillPowersurgeNumber = 1f;
        engine.skillPowersurgeDuration = 1f;
        Assert.Equal(20, pdb.getPlayerDamage()._Value, 6);
        Host.Run(1.1f);
        Assert.Equal(10, pdb.getPlayerDamage()._Value, 6);

        // Three rapid-attack charges must run down to zero within 10 seconds and leave attack
        // speed as it was.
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
        // Each of the two loot adds one stack to the single owned medal rather than a new medal:
        // stack 1 to 2 to 3, with total ATK 15 at stack 2. At loot 0 both Open Another and the
        // top-left loot button hide.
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
    public void MedalInfoShowsTheMedalAndItsSkillsAndUsesItems()
    {
        StartPastTutorial();
        // PrefabItemN is the Nth item still held. Once the pet food is used up, the next two taps
        // on "PrefabItem2" reach the whistle and then the toy light.
        pdb.AddItemMedal(ItemMedal.enumItemMedalType.Milk, 2);
        pdb.AddItemMedal(ItemMedal.enumItemMedalType.PetFood, 1);
        pdb.AddItemMedal(ItemMedal.enumItemMedalType.Whistle, 1);
        pdb.AddItemMedal(ItemMedal.enumItemMedalType.ToyLight, 1);
        OpenReorder();
        Medal medal = pdb.ArrayMedal[0];

        Run("tap PrefabMedalDraggable1");
        Assert.True(engine.popupMedalInfo.gameObject.activeInHierarchy);
        string screen = Run("show");
        Assert.Contains("popupMedalInfo/TextName: Elephant Medal", screen);
        Assert.Contains("popupMedalInfo/TextStack: Stack 1", screen);
        Assert.Contains("Skill 1/TextSkillName: Stomp Level 1/10", screen);
        Assert.Contains("Skill 1/TextSkillDesc: Increase next attack damage by 500%, x2 damage against Non-Boss Monster", screen);
        Assert.Contains("Skill 2/TextSkillName: Hunter Instinct (not learned)", screen);
        Assert.Contains("PrefabItem1/TextQuantity: 2", screen);

        Run("tap PrefabItem1");
        // Milk adds 4 stack, 1 + 4 = 5, and drops from 2 to 1 so it stays first.
        Assert.Contains("popupMedalInfo/TextItemDesc: Increase Medal Stack by 4", Run("show"));
        Run("tap ButtonUse");
        Assert.Equal(5, medal.stack);
        Assert.Equal(1, pdb.ArrayItemMedal[0].quantity);
        Assert.Contains("PrefabMedalDraggable1/TextStack: +5", Run("show"));

        Run("tap PrefabItem2");
        Run("tap ButtonUse");
        Assert.Equal(2, medal.baseLevel);
        Assert.Equal(2, medal.level);
        // Milk, whistle and toy light remain, because the used-up pet food leaves the list.
        Assert.Equal(3, pdb.ArrayItemMedal.Count);

        Run("tap PrefabItem2");
        Run("tap ButtonUse");
        Assert.Equal(11, medal.medalSkill[1].maxLevel);

        Run("tap PrefabItem2");
        Run("tap ButtonUse");
        // The toy light adds 0.1 to the stack multiplier, and only the milk remains.
        Assert.Equal(Tuning.multiplierDamageStack + 0.1f, medal.stackMultiplier, 4);
        Assert.Single(pdb.ArrayItemMedal);
        Assert.False(engine.popupMedalInfo.ButtonUse.activeSelf);

        // Closing the info popup returns to the reorder popup, which is still open, so TherePopup
        // stays true.
        Run("tap popupMedalInfo/ButtonClose");
        Assert.False(engine.popupMedalInfo.gameObject.activeInHierarchy);
        Assert.True(engine.popupReorder.gameObject.activeInHierarchy);
        Assert.True(engine.TherePopup);
    }

    [Fact]
    public void ItemRefusedByCanUseItemIsKeptAndChangesNothing()
    {
        StartPastTutorial();
        // ToyBone gets a Use button in the disabled colour, and tapping it anyway keeps the item
        // and the multiplier unchanged.
        pdb.AddItemMedal(ItemMedal.enumItemMedalType.ToyBone, 1);
        OpenReorder();
        Medal medal = pdb.ArrayMedal[0];
        Run("tap PrefabMedalDraggable1");
        Run("tap PrefabItem1");
        Assert.True(engine.popupMedalInfo.ButtonUse.activeSelf);
        Assert.Equal(Tuning.colorButtonDisable, engine.popupMedalInfo.ButtonUse.GetComponent<Image>().color);
        Run("tap ButtonUse");
        Assert.Equal(Tuning.multiplierDamageStack, medal.stackMultiplier);
        Assert.Equal(1, pdb.ArrayItemMedal[0].quantity);
    }

    [Fact]
    public void ReorderIsLockedUpToSixMedalsThenDragSwapsTwoMedals()
    {
        StartPastTutorial();
        // With only the starting medal, the reorder button opens the feature-locked popup instead.
        Run("tap ButtonReorder");
        Assert.False(engine.popupReorder.gameObject.activeInHierarchy);
        Assert.Contains("Unlocked after owning 7 or more medals", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");

        OpenReorder();
        string screen = Run("show popupReorder");
        // Line endings are removed so the indented layout matches: the first six medals sit under
        // ContentActive and the seventh begins ContentReserve.
        Assert.Contains("ContentActive\n    PrefabMedalDraggable1 [medal/medal_elephant]", screen.Replace("\r", ""));
        Assert.Contains("ContentReserve\n    PrefabMedalDraggable7 [medal/medal_elephant]", screen.Replace("\r", ""));
        Assert.Contains("PrefabMedalDraggable8 [medal/medal_eventpig]", screen);
        Medal second = pdb.ArrayMedal[1];
        Medal third = pdb.ArrayMedal[2];
        // Dropping one medal on another swaps their places in ArrayMedal and hides the drag
        // helper. Dropping a medal on itself changes nothing.
        Run("drag PrefabMedalDraggable2 PrefabMedalDraggable3");
        Assert.Same(third, pdb.ArrayMedal[1]);
        Assert.Same(second, pdb.ArrayMedal[2]);
        Assert.False(engine.popupReorder.HelperDrag.activeSelf);

        Run("drag PrefabMedalDraggable4 PrefabMedalDraggable4");
        Assert.Same(third, pdb.ArrayMedal[1]);
        Run("tap popupReorder/ButtonClose");
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void SwapBetweenActiveAndReserveChangesTheFightingMedals()
    {
        StartPastTutorial();
        OpenReorder();
        // Six active elephants give 60. Swapping the levelled pig into slot 1 moves one elephant
        // to reserve, and 70 = 5 * 10 + 20 puts the pig at 20. The first skill button takes the
        // pig's sprite.
        Medal pig = pdb.ArrayMedal[7];
        pig.LevelUP(0);
        Assert.Equal(60, pdb.getPlayerDamage()._Value, 6);
        Run("drag PrefabMedalDraggable8 PrefabMedalDraggable1");
        Assert.Same(pig, pdb.ArrayMedal[0]);
        Assert.Equal("Elephant Medal", pdb.ArrayMedal[7].nama);
        Assert.Equal(70, pdb.playerDamage._Value, 6);
        string screen = Run("show");
        Assert.Contains("MedalPrefab 1/TextName: Year 2019 Pig Medal", screen);
        Assert.Contains("TextStage: ATK : 70", screen);
        Assert.Equal("skill/happynewyear", engine.arrayButtonSkill[0].thisImage.sprite.name);
    }

    [Fact]
    public void MedalTeamUnlocksByVideoStoresTheActiveMedalsAndBringsThemBack()
    {
        StartPastTutorial();
        OpenReorder();
        Run("drag PrefabMedalDraggable8 PrefabMedalDraggable1");
        Run("tap ButtonEditTeam");
        PopupMedalSquad squad = engine.popupReorder.popupMedalSquad;
        Assert.True(squad.gameObject.activeInHierarchy);
        Assert.Contains("PrefabMedalSquad 4/TextLocked: LOCKED", Run("show"));

        // Tapping slot 1 sets its entry to "open", and its edit button then stores the six active
        // medal names joined by commas.
        Run("tap PrefabMedalSquad 1");
        Assert.Equal("open", pdb.arrayStringMedalTeam[0]);
        Assert.Contains("PrefabMedalSquad 1/TextTeamName: TEAM 1", Run("show"));
        Run("tap PrefabMedalSquad 1/ButtonEdit");
        Assert.Equal("Year 2019 Pig Medal,Elephant Medal,Elephant Medal,Elephant Medal,Elephant Medal,Elephant Medal", pdb.arrayStringMedalTeam[0]);
        Assert.Equal("medal/medal_eventpig", squad.arrayPrefabMedalSquad[0].arrayImage[0].sprite.name);

        Run("tap popupMedalSquad/ButtonClose");
        // The pig goes back to reserve first, so choosing team 1 visibly restores it to slot 1.
        // The choice also closes the squad popup and plays the edit-team particle.
        Run("drag PrefabMedalDraggable1 PrefabMedalDraggable8");
        Assert.Equal("Year 2019 Pig Medal", pdb.ArrayMedal[7].nama);
        Run("tap ButtonEditTeam");
        Run("tap PrefabMedalSquad 1");
        Assert.Equal("Year 2019 Pig Medal", pdb.ArrayMedal[0].nama);
        Assert.Equal("Elephant Medal", pdb.ArrayMedal[7].nama);
        Assert.False(squad.gameObject.activeInHierarchy);
        Assert.True(engine.popupReorder.ParticleEditTeam.isPlaying);
        Assert.Contains("PrefabMedalDraggable1 [medal/medal_eventpig]", Run("show popupReorder"));
        Assert.Contains("MedalPrefab 1/TextName: Year 2019 Pig Medal", Run("show"));
    }
}
