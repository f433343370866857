/*
 * Holds the game's shared balance values as static fields read across the code, grouped into
 * battle, medal, skill, rebirth and guardian, equipment and shop values. It also holds the formula
 * that turns enemy HP into gold.
 */
using UnityEngine;

public static class Tuning
{
    /// <summary>
    /// This is a compile-time constant, unlike the other fields here, which are static and can
    /// change at runtime.
    /// </summary>
    public const bool ShowFPS = false;
    public static bool IsDebugMode = false;
    public static float gameVersion = 1.0f;

    //=====Battle
    public static float animationDelay = 0.1f;
    public static float enemyPositionY = -1.5f;
    public static float defaultParallaxSpeed = 4f;
    public static float dashParallaxSpeed = 12f;
    public static float delayToNewSpawn = 0.3f;
    public static float baseAttackSpeed = 1f;
    public static int baseCriticalChance = 50;
    public static float baseCriticalDamage = 2f;
    public static float bossTimer = 30f;
    public static double_evrac baseEnemyHP = 10;
    public static double enemyHPGrowth = 1.25;
    public static double bossHPMultiplier = 10;
    /// <summary>
    /// The divisor that getFormulaGoldFromHP applies to HP.
    /// </summary>
    public static double goldDivider = 15;
    public static int baseTreasureChestChance = 100;
    public static float TreasureChestGoldMultiplier = 10f;
    public static int chanceDropMedal = 50;
    public static int stagesPerLocation = 10;

    //=====Medal
    public static double_evrac commonDefaultAttack = 10;
    public static double_evrac commonDefaultCost = 5;
    public static double medalCostGrowth = 1.12;
    public static float multiplierDamageStack = 0.5f;
    public static float costumeAtkBonus = 10f;
    public static int itemWhistleMaxLevel = 999;
    public static int itemMilkStack = 4;
    public static float itemToyStackMultiplier = 0.1f;

    //=====Skill
    public static float skillEasterEggDuration = 20f;
    public static float skillGallopDuration = 15f;
    public static int skillBigPunchDuration = 5;
    public static int skillRapidAttackCount = 10;
    public static float skillRoarDuration = 10f;
    public static float skillEagleEyeDuration = 10f;
    public static int skillEagleEyeCritChance = 30;
    public static float skillPowersurgeDuration = 10f;
    public static int skillHugeImpactCritChance = 50;

    //=====Rebirth and Guardian
    public static int stagesPerRebirthToken = 5;
    public static float rebirthTokenAtkBonus = 10f;
    public static double_evrac baseCostSummonGuardian = 5;

    //=====Equipment
    public static int levelReqJob = 20;
    public static int levelReqEquipmentSlot1 = 30;
    public static int levelReqEquipmentSlot2 = 60;
    public static int levelReqEquipmentSlot3 = 100;
    public static int levelReqEquipmentSlot4 = 150;
    public static int levelReqEquipmentSlot5 = 200;
    public static int levelReqEquipmentSet = 100;
    public static float ExpRefineStone = 20f;
    public static float craftingDiamondCostPerMinute = 0.5f;

    //=====Shop
    public static float shopLotsGoldMultiplier = 10f;
    public static int durationATKAds = 21600;
    public static int durationGoldAds = 21600;
    public static int rewardWatchVideo = 20;
    public static int maxCooldownButtonRefreshJob = 480;
    /// <summary>
    /// The number of offers per item shop restock and the hours between restocks, both read by
    /// ShopItemManager.
    /// </summary>
    public static int shopItemCount = 5;
    public static int shopItemRestockHours = 24;

    /// <summary>
    /// The grey tint PrefabAchievement uses for achievements not yet cleared.
    /// </summary>
    public static Color colorButtonDisable = Misc.GetColor(118f, 118f, 118f, 1f);

    /// <summary>
    /// Gold for a monster always comes from its max HP, with randomizing on.
    /// </summary>
    public static double_evrac getFormulaGoldFromHP(Monster monster)
    {
        return getFormulaGoldFromHP(monster.MaxHP);
    }

    public static double_evrac getFormulaGoldFromHP(double_evrac hp, bool randomize = true)
    {
        // HP is divided by goldDivider, so 300 HP gives 20 gold. The random factor, drawn from 0.9
        // to 1.1 inclusive, then makes that 18 to 22.
        double_evrac gold = hp / goldDivider;
        if (randomize)
        {
            gold *= Random.Range(0.9f, 1.1f);
        }
        // Gold never drops below 1, so 10 HP, which works out to about 0.67, still pays 1 gold.
        if (gold < 1)
        {
            gold = 1;
        }
        return gold;
    }
}
