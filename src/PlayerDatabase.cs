/*
 * Serializable save state for one player, with the formulas that turn it into combat, gold,
 * rebirth and crafting numbers. Most getters sum percentage bonuses from guardians, equipped items
 * and skills of the first six medals, then divide by 100 to apply them as multipliers.
 * Time-limited boosts are kept as second stamps from Misc.GetCurrentSeconds. Progress methods take
 * the Engine so stage and achievement changes can refresh the UI and pay diamonds at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class PlayerDatabase
{
    public enum enumLocation
    {
        Forest, OldTemple, Plain, ColdLand, City
    }

    //=====Progress
    public int playerCurrentStage = 1;
    /// <summary>
    /// Ten mini stages form a stage, and mini stage 10 is the boss fight (see getEnemyHP).
    /// </summary>
    public int playerCurrentMiniStage = 1;
    public enumLocation playerLocation = enumLocation.Forest;
    public bool autoProgress = true;
    public double_evrac playerGold = 0;
    public int playerDiamond = 0;
    public int playerMedalLoot = 0;
    public double_evrac playerRebirthToken = 0;
    public int rebirthCounter = 0;
    public int quickRebirthTicket = 0;
    public int last_played_time = 0;
    public string activeTab = string.Empty;

    //=====Medal, Guardian, Costume, Equipment, Item
    public List<Medal> ArrayMedal = new List<Medal>();
    /// <summary>
    /// One entry per medal team slot, all starting as locked.
    /// </summary>
    public string[] arrayStringMedalTeam = { "locked", "locked", "locked", "locked" };
    public List<ItemMedal> ArrayItemMedal = new List<ItemMedal>();
    public List<ItemMedal> ArrayShopItem = new List<ItemMedal>();
    public List<Guardian> ArrayGuardian = new List<Guardian>();
    public bool hasUnlockPhaseTwo = false;
    public List<Costume> ArrayCostume = new List<Costume>();
    public string playerCostumeName = "Pink Maid";
    /// <summary>
    /// Four regular slots; fifthEquipment is a separate extra slot that getEquipped also includes.
    /// </summary>
    public Equipment[] arrayEquipment = new Equipment[4];
    public Equipment fifthEquipment;
    public List<Equipment> arrayInventoryEquipment = new List<Equipment>();
    public int craftingHour = 0;
    public int craftingTimeStart = 0;
    public int craftingTimeMaximumSeconds = 0;
    public int pityTimerEpic = 0;

    //=====Job
    public List<Job> ArrayJob = new List<Job>();
    public int cooldownRefreshJob = 0;

    //=====Achievement
    public List<Achievement.enumAchievement> clearedAchievement = new List<Achievement.enumAchievement>();
    public int achievementMedalLevelUP = 0;
    public int achievementBeatEnemies = 0;
    public int achievementBeatBosses = 0;
    public int achievementHighestStage = 1;
    public int achievementUseSkills = 0;
    public double_evrac achievementCollectGold = 0;
    public int achievementEquipmentCrafted = 0;
    public int achievementJobFinish = 0;
    public int achievementCriticalDone = 0;
    public bool hasUnlockedAchievements = false;
    public bool hasUnlockedEquipments = false;
    public bool hasUnlockedJob = false;

    //=====Shop and videos
    public bool shopCostumeBeater, shopCostumeBlueJacket, shopCostumeLastGirls, shopCostumePinkySoldier;
    public bool shopCostumeRedCell, shopCostumeSmallNinja, shopCostumeYamabuki;
    public bool shopGoldMultiplier, shopAtkMultiplier, shopRebornMultiplier, cashDoubleATK, shopNoMoreAds;
    /// <summary>
    /// Second stamps from Misc.GetCurrentSeconds; GetIsAtkAdsActive and GetIsGoldAdsActive treat 0
    /// as unset.
    /// </summary>
    public int shopCooldownWatchVideo = 0;
    public int ads_double_attack = 0;
    public int ads_double_gold = 0;
    public long dailyOfferSavedtime = 0;
    public long shopItemRestockTime = 0;

    //=====Tutorial and option
    public bool tutorial_first_cleared, tutorial_upgrade, tutorial_use_skill, tutorial_loseboss;
    public bool tutorial_rebirth, tutorial_guardian, tutorial_equipment, tutorial_refine_stone;
    public bool optionParticle = true;

    //=====Events
    public bool HalloweenIsSet = false;
    public int[] HalloweenVariables;
    public string ChristmasVariables = string.Empty;

    //=====Active skill buffs
    public float skillRoarNumber, skillFullMoonNumber, skillPowersurgeNumber, skillEnhancedWeaponsNumber;
    [NonSerialized]
    public double_evrac playerDamage;

    /// <summary>
    /// Built lazily and shared by every PlayerDatabase instance.
    /// </summary>
    static List<Achievement> allAchievement;

    public PlayerDatabase()
    {
        // A new save starts with a MedalElephant, whose skill levels are set from its starting
        // level. It also starts with the Pink Maid costume, which getCostumeAtkBonus and
        // getPlayerCostume count on.
        Medal start = new MedalElephant();
        start.RefreshSkillLevel();
        ArrayMedal.Add(start);
        Costume pinkMaid = new Costume();
        pinkMaid.ctr(Costume.enumCostumeName.PinkMaid);
        ArrayCostume.Add(pinkMaid);
    }

    public double_evrac enemyHP
    {
        // Grows geometrically per stage: stage 3 gets baseEnemyHP times enemyHPGrowth squared.
        get { return Tuning.baseEnemyHP * Math.Pow(Tuning.enemyHPGrowth, playerCurrentStage - 1); }
    }

    public bool getAutoProgress()
    {
        return autoProgress;
    }

    public void setAutoProgress(bool what)
    {
        autoProgress = what;
    }

    //=====Progress
    public void ProgressMiniStage(Engine engine)
    {
        // Going past 10 wraps to mini stage 1 of the next stage, so stage 4 mini stage 10 becomes
        // stage 5 mini stage 1.
        playerCurrentMiniStage++;
        if (playerCurrentMiniStage > 10)
        {
            playerCurrentMiniStage = 1;
            playerCurrentStage++;
            enumLocation newLocation = getLocation(playerCurrentStage);
            // The background is refreshed only when the stage crosses into another location.
            if (newLocation != playerLocation)
            {
                playerLocation = newLocation;
                engine.RefreshBackground();
            }
            // Only a new record stage checks achievements and feature unlocks, so reaching an
            // already-seen stage again does not repeat them.
            if (playerCurrentStage > achievementHighestStage)
            {
                achievementHighestStage = playerCurrentStage;
                TryClearAchievement(Achievement.enumNumberUsed.achievementHighestStage, achievementHighestStage, engine);
                if (!hasUnlockedJob && achievementHighestStage >= Tuning.levelReqJob)
                {
                    hasUnlockedJob = true;
                }
                if (!hasUnlockedEquipments && achievementHighestStage >= Tuning.levelReqEquipmentSlot1)
                {
                    hasUnlockedEquipments = true;
                }
                engine.RefreshBottomTab();
            }
        }
    }

    public static enumLocation getLocation(int stage)
    {
        // Locations advance every Tuning.stagesPerLocation stages and cycle through five values.
        // If that is 20, stage 41 gives (40 / 20) % 5 = 2, Plain, and stage 101 wraps back to
        // Forest.
        return (enumLocation)(((stage - 1) / Tuning.stagesPerLocation) % 5);
    }

    public double_evrac getEnemyHP()
    {
        double_evrac hp = enemyHP;
        if (playerCurrentMiniStage >= 10)
        {
            // Boss HP is multiplied by bossHPMultiplier, then cut by the Nergal percentage: Nergal
            // 10 removes 10% of the boosted HP.
            hp *= Tuning.bossHPMultiplier * (1f - getGuardianNumber(Guardian.EnumGuardianType.Nergal) / 100f);
        }
        return hp;
    }

    public float getBossTimer()
    {
        // Chrono and equipment values are added directly to the base timer, not as percentages.
        return Tuning.bossTimer + getGuardianNumber(Guardian.EnumGuardianType.Chrono) + getEquipmentStats(Equipment.enumStatsSkill.BossTimer);
    }

    public int getChanceDropMedal()
    {
        return Tuning.chanceDropMedal;
    }

    //=====Damage
    public double_evrac getPlayerDamage()
    {
        // Recalculates on each call, so current buffs and ad status are always included.
        CalculateNewAttack();
        return playerDamage;
    }

    public void CalculateNewAttack()
    {
        double_evrac total = 0;
        // Only the first six medals count, matching getActiveMedals.
        for (int i = 0; i < ArrayMedal.Count && i < 6; i++)
        {
            total += getMedalAttack(ArrayMedal[i]);
        }
        float equipmentAtk = 0f;
        foreach (Equipment e in getEquipped())
        {
            // skillEnhancedWeaponsNumber is added once per equipped item, so it scales with how
            // many slots are filled.
            equipmentAtk += e.getAttack() + skillEnhancedWeaponsNumber;
        }
        total *= 1f + skillPowersurgeNumber;
        total *= 1f + equipmentAtk / 100f;
        total *= 1f + getCostumeAtkBonus() / 100f;
        // Each rebirth token adds Tuning.rebirthTokenAtkBonus percent; the three doubling flags
        // stack, so all three give 8x.
        total *= 1 + playerRebirthToken * (Tuning.rebirthTokenAtkBonus / 100f);
        if (shopAtkMultiplier)
        {
            total *= 2;
        }
        if (cashDoubleATK)
        {
            total *= 2;
        }
        if (GetIsAtkAdsActive())
        {
            total *= 2;
        }
        playerDamage = total;
    }

    public double_evrac getMedalAttack(Medal m)
    {
        // Harmony medals always use a stack multiplier of 1. Attack doubles every 50 levels
        // through integer division: level 120 gives 2^2 = 4. Stack 3 with multiplier 0.5 gives a
        // factor of 1 + 2 * 0.5 = 2.
        float stackMultiplier = m.medalSet == Medal.enumMedalSet.Harmony ? 1f : m.stackMultiplier;
        double_evrac atk = m.attack * (1f + (m.stack - 1) * stackMultiplier) * Math.Pow(2, m.level / 50);
        Skill instinct = m.getSkill(Skill.SkillType.HunterInstinct);
        if (instinct != null)
        {
            atk *= 1f + instinct.getSkillNumber() / 100f;
        }
        atk *= 1f + getSetGuardianNumber(m.medalSet) / 100f;
        if (m.medalSet == Medal.enumMedalSet.Predator)
        {
            atk *= 1f + skillRoarNumber;
        }
        if (m.medalSet == Medal.enumMedalSet.Harmony)
        {
            atk *= 1f + skillFullMoonNumber;
        }
        return atk;
    }

    float getSetGuardianNumber(Medal.enumMedalSet set)
    {
        // Maps each medal set to the guardian boosting it; Harmony and anything unlisted fall
        // through to Luna.
        if (set == Medal.enumMedalSet.Loyal || set == Medal.enumMedalSet.Carnivore)
        {
            return getGuardianNumber(Guardian.EnumGuardianType.Ares);
        }
        if (set == Medal.enumMedalSet.Herbivore)
        {
            return getGuardianNumber(Guardian.EnumGuardianType.Cupid);
        }
        if (set == Medal.enumMedalSet.Predator)
        {
            return getGuardianNumber(Guardian.EnumGuardianType.Artemis);
        }
        if (set == Medal.enumMedalSet.Gigantic)
        {
            return getGuardianNumber(Guardian.EnumGuardianType.Atlas);
        }
        if (set == Medal.enumMedalSet.Livestock)
        {
            return getGuardianNumber(Guardian.EnumGuardianType.Grecow);
        }
        return getGuardianNumber(Guardian.EnumGuardianType.Luna);
    }

    public double_evrac getMedalLevelUpCost(Medal m)
    {
        // Tenjin is a percentage discount: 30 makes a level cost 70% of the medal's cost.
        return m.cost * (1f - getGuardianNumber(Guardian.EnumGuardianType.Tenjin) / 100f);
    }

    public float getPlayerAttackSpeed(Engine engine)
    {
        // Bonuses raise a speed factor, and the result is Tuning.baseAttackSpeed divided by it.
        // Higher bonuses therefore give a smaller value, which getAverageDPS divides damage by.
        // Each call also consumes one Rapid Attack charge from the engine while any remain.
        float speed = 1f + getGuardianNumber(Guardian.EnumGuardianType.NinjaFox) / 100f + getEquipmentStats(Equipment.enumStatsSkill.AttackSpeed) / 100f;
        foreach (Medal m in getActiveMedals())
        {
            speed += m.aspd / 100f;
        }
        if (engine.skillRapidAttackCount > 0)
        {
            speed += engine.skillRapidAttackNumber;
            engine.skillRapidAttackCount--;
        }
        return Tuning.baseAttackSpeed / speed;
    }

    public double_evrac getAverageDPS(float attackSpeed)
    {
        // Critical chance is in tenths of a percent, hence the division by 1000: chance 50 with
        // critical damage 3 gives 1 + 0.05 * 2 = 1.1.
        float critFactor = 1f + getPlayerCriticalChance() / 1000f * (getPlayerCriticalDamage() - 1f);
        return getPlayerDamage() * (critFactor / attackSpeed);
    }

    public int getPlayerCriticalChance()
    {
        // Percent sources are multiplied by 10 to express chance in tenths of a percent, then
        // truncated to int.
        float chance = Tuning.baseCriticalChance + getGuardianNumber(Guardian.EnumGuardianType.Twice) * 10f + getEquipmentStats(Equipment.enumStatsSkill.CriticalChance) * 10f;
        foreach (Medal m in getActiveMedals())
        {
            chance += m.criticalChance * 10f;
        }
        return (int)chance;
    }

    public float getPlayerCriticalDamage()
    {
        float damage = Tuning.baseCriticalDamage + getGuardianNumber(Guardian.EnumGuardianType.Bhaal) / 100f + getEquipmentStats(Equipment.enumStatsSkill.CriticalDamage) / 100f;
        foreach (Medal m in getActiveMedals())
        {
            damage += m.criticalDamage / 100f;
        }
        return damage;
    }

    public float getBossKiller()
    {
        return getEquipmentStats(Equipment.enumStatsSkill.DamageBoss) / 100f;
    }

    public float getMonsterKiller()
    {
        return (getEquipmentStats(Equipment.enumStatsSkill.DamageNonBoss) + getSkillNumberAccumulative(Skill.SkillType.MonsterKiller)) / 100f;
    }

    //=====Gold
    public float getMonsterGoldPlus()
    {
        // Bonuses are summed first, so the shop doubling applies to the whole total including the
        // base 1.
        float plus = 1f + (getGuardianNumber(Guardian.EnumGuardianType.Plutus) + getEquipmentStats(Equipment.enumStatsSkill.GoldDrop) + getSkillNumberAccumulative(Skill.SkillType.EventInstinct)) / 100f;
        foreach (Medal m in getActiveMedals())
        {
            plus += m.goldPlus / 100f;
        }
        if (shopGoldMultiplier)
        {
            plus *= 2f;
        }
        return plus;
    }

    public int getFortunaChance()
    {
        return (int)(getEquipmentStats(Equipment.enumStatsSkill.FortunaChance) * 100f);
    }

    public int getTreasureChestChance()
    {
        float plus = (getGuardianNumber(Guardian.EnumGuardianType.LuckyCat) + getEquipmentStats(Equipment.enumStatsSkill.TreasureChestSpawn)) / 100f;
        // The base chance is scaled by combined LuckyCat and equipment percentages, then
        // truncated: base 100 with 25 in bonuses gives 125.
        return (int)(Tuning.baseTreasureChestChance * (1f + plus));
    }

    public float getTreasureChestGoldPlus()
    {
        return 1f + (getGuardianNumber(Guardian.EnumGuardianType.Greedalor) + getEquipmentStats(Equipment.enumStatsSkill.TreasureChestGold)) / 100f;
    }

    public float getOfflineGoldBonus()
    {
        return (getGuardianNumber(Guardian.EnumGuardianType.Goldia) + getEquipmentStats(Equipment.enumStatsSkill.GoldOffline)) / 100f;
    }

    public bool GetIsGoldAdsActive()
    {
        // Active for Tuning.durationGoldAds seconds after the stamp was taken.
        return ads_double_gold > 0 && Misc.GetCurrentSeconds() - ads_double_gold <= Tuning.durationGoldAds;
    }

    public bool GetIsAtkAdsActive()
    {
        return ads_double_attack > 0 && Misc.GetCurrentSeconds() - ads_double_attack <= Tuning.durationATKAds;
    }

    //=====Rebirth and Guardian
    public double_evrac getRebirthTokenReward()
    {
        // Base tokens scale with the current stage, are raised by equipment, skill and Valkyrie
        // percentages, doubled by the shop flag, and rounded at the end.
        double_evrac token = playerCurrentStage / Tuning.stagesPerRebirthToken;
        float plus = getEquipmentStats(Equipment.enumStatsSkill.RebirthPoint) + getSkillNumberAccumulative(Skill.SkillType.LongLifespan) + getGuardianNumber(Guardian.EnumGuardianType.Valkyrie);
        token *= 1f + plus / 100f;
        if (shopRebornMultiplier)
        {
            token *= 2;
        }
        token.Round();
        return token;
    }

    public double_evrac getCostSummonGuardian()
    {
        // Each owned guardian adds another base cost: owning two makes the next cost three times
        // base, before the Virtue discount.
        double_evrac cost = Tuning.baseCostSummonGuardian * (ArrayGuardian.Count + 1);
        cost *= 1f - getGuardianNumber(Guardian.EnumGuardianType.Virtue) / 100f;
        cost.Round();
        return cost;
    }

    public float getGuardianNumber(Guardian.EnumGuardianType type)
    {
        // Returns the first guardian of the type, or 0 when none is owned, which every formula
        // here treats as no bonus.
        foreach (Guardian g in ArrayGuardian)
        {
            if (g.guardianType == type)
            {
                return g.getGuardianNumber();
            }
        }
        return 0f;
    }

    //=====Skill
    public List<Medal> getActiveMedals()
    {
        // Returns at most the first six medals as a new list, so changing the result does not
        // change ArrayMedal.
        return ArrayMedal.GetRange(0, Math.Min(6, ArrayMedal.Count));
    }

    public float getSkillNumberAccumulative(Skill.SkillType what)
    {
        float total = 0f;
        foreach (Medal m in getActiveMedals())
        {
            foreach (Skill s in m.medalSkill)
            {
                if (s != null && s.skillType == what)
                {
                    total += s.getSkillNumber();
                }
            }
        }
        return total;
    }

    //=====Costume
    public float getCostumeAtkBonus()
    {
        // The first costume gives nothing; each further owned costume adds Tuning.costumeAtkBonus
        // percent.
        return (ArrayCostume.Count - 1) * Tuning.costumeAtkBonus;
    }

    public Costume getPlayerCostume()
    {
        foreach (Costume c in ArrayCostume)
        {
            if (c.nama == playerCostumeName)
            {
                return c;
            }
        }
        // Falls back to the first costume when no name matches, which relies on the list holding
        // at least one entry.
        return ArrayCostume[0];
    }

    //=====Equipment and items
    public List<Equipment> getEquipped()
    {
        List<Equipment> list = new List<Equipment>();
        foreach (Equipment e in arrayEquipment)
        {
            // Slots holding null or an unnamed item count as empty.
            if (e != null && !string.IsNullOrEmpty(e.nama))
            {
                list.Add(e);
            }
        }
        if (fifthEquipment != null && !string.IsNullOrEmpty(fifthEquipment.nama))
        {
            list.Add(fifthEquipment);
        }
        return list;
    }

    public float getEquipmentStats(Equipment.enumStatsSkill what)
    {
        float total = 0f;
        foreach (Equipment e in getEquipped())
        {
            total += e.getStats(what);
        }
        return total;
    }

    public int getCraftingTimeSeconds(int hours)
    {
        // Equipment cuts the time by a percentage: 2 hours with 25 gives 7200 * 0.75 = 5400
        // seconds.
        return (int)(hours * 3600 * (1f - getEquipmentStats(Equipment.enumStatsSkill.CraftingTime) / 100f));
    }

    public void AddRefineStone(int howMany)
    {
        for (int i = 0; i < howMany; i++)
        {
            Equipment stone = new Equipment();
            stone.ctrRefineStone();
            arrayInventoryEquipment.Add(stone);
        }
    }

    public void AddItemMedal(ItemMedal.enumItemMedalType what, int quantity)
    {
        // A type already present gains quantity in its first entry instead of getting a new entry.
        foreach (ItemMedal item in ArrayItemMedal)
        {
            if (item.itemType == what)
            {
                item.quantity += quantity;
                return;
            }
        }
        ArrayItemMedal.Add(ItemMedal.Create(what, quantity));
    }

    //=====Achievement
    public static List<Achievement> getAllAchievement()
    {
        if (allAchievement == null)
        {
            allAchievement = new List<Achievement>();
            // One Achievement per enum value below the lastAchievement sentinel, in enum order.
            for (int i = 0; i < (int)Achievement.enumAchievement.lastAchievement; i++)
            {
                allAchievement.Add(new Achievement((Achievement.enumAchievement)i));
            }
        }
        return allAchievement;
    }

    public void TryClearAchievement(Achievement.enumNumberUsed what, double_evrac number, Engine engine)
    {
        foreach (Achievement a in getAllAchievement())
        {
            // Clears every matching achievement whose goal the number has reached, so one call can
            // clear several tiers. The clearedAchievement check pays each one's diamonds only
            // once.
            if (a.numberUsedAchievement == what && number >= a.goalNumber && !clearedAchievement.Contains(a.typeAchievement))
            {
                clearedAchievement.Add(a.typeAchievement);
                hasUnlockedAchievements = true;
                engine.AddDiamond(a.diamondReward);
                engine.popupAchievementClear.ShowPopup(a);
                engine.RefreshBottomTab();
                engine.RefreshTabAchievement();
            }
        }
    }
}
