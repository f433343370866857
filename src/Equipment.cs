/*
 * Builds and describes one equipment item: its saved state (level, exp, name, sprite, rarity,
 * prefix, suffix) feeds every stat, name and colour shown for it. The creation methods set level
 * and rarity, then roll a weapon name and sprite and, from the rarity, the affixes; ctr also rolls
 * the rarity against a pity counter kept on the player database. Every stat getter reads its level
 * through getLevel, so passing useTempExp switches all of them to the refine preview. addMaterial
 * and removeMaterial edit a private material list and recompute temporaryLevel and temporaryExp
 * from the saved values. ProcessRefineMaterial then copies that preview into level and exp and
 * empties the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Equipment
{
    public enum enumEquipmentRarity
    {
        Common,
        Uncommon,
        Rare,
        Epic,
        Legendary,
    }

    /// <summary>
    /// RandomizePrefixSuffix draws Range(1, 18), which yields 1..17, so None and LastPrefix are
    /// never rolled; adding a prefix before LastPrefix also needs that bound raised.
    /// </summary>
    public enum enumEquipmentPrefix
    {
        None,
        Burning,
        Sonic,
        Richie,
        Gaia,
        Battle,
        AFK,
        Support,
        Lucky,
        Powerful,
        Deadly,
        Taboo,
        Lazy,
        Mystic,
        Unreal,
        Heavy,
        Sharp,
        Awkward,
        LastPrefix,
    }

    /// <summary>
    /// RandomizePrefixSuffix draws Range(1, 14), which yields 1..13 (Greed..Heat), so None and
    /// LastSuffix are never rolled.
    /// </summary>
    public enum enumEquipmentSuffix
    {
        None,
        Greed,
        Souls,
        Luck,
        Discovery,
        Harmony,
        Willpower,
        Pain,
        Ignorance,
        Amazon,
        Honour,
        Haste,
        Success,
        Heat,
		LastSuffix,
    }

    /// <summary>
    /// getStats maps each value to one stat getter; attack has no entry here and is read through
    /// getAttack instead.
    /// </summary>
    public enum enumStatsSkill
    {
        GoldDrop,
        RebirthPoint,
        FortunaChance,
        TreasureChestSpawn,
        TreasureChestGold,
        CriticalChance,
        CriticalDamage,
        BossTimer,
        DamageNonBoss,
        DamageBoss,
        AttackSpeed,
        GoldOffline,
        CraftingTime,
    }

    /// <summary>
    /// Returned by getWeaponSet; setLocked and setNone take priority over the three weapon groups.
    /// </summary>
    public enum enumWeaponSet
    {
        setNone,
        setLocked,
        setSharpWeapon,
        setBluntWeapon,
        setPocketWeapon
    }

    // Propertis that will be saved
    public int level;
    /// <summary>
    /// Progress toward the next level; the refine preview subtracts 100 per level gained.
    /// </summary>
    public float exp;
    /// <summary>
    /// Serves both as the localization key in GetName and as the literal matched in getWeaponSet,
    /// so renaming a weapon here or in RandomizeSprite means changing both places.
    /// </summary>
    public string nama;

    // Sprite name
    public string SpriteName;
    // Status
    public bool isRefineStone;
    // Quality
    public enumEquipmentRarity equipRarity;
    public enumEquipmentPrefix equipPrefix;
    public enumEquipmentSuffix equipSuffix;

    // Temporary properties used while refining
    private int temporaryLevel;
    /// <summary>
    /// Preview pair filled only by calculateTemporaryLevel; both stay 0 on a fresh object until a
    /// material is added.
    /// </summary>
    private float temporaryExp;
    /// <summary>
    /// Set to 100 by the creators and to 0 by ctrRefineStone; the level-up check in
    /// calculateTemporaryLevel compares against a literal 100, not this field.
    /// </summary>
    public float maxExp = 100f;
    /// <summary>
    /// Material list for the current refine session, in the order added; that order changes the
    /// preview result.
    /// </summary>
    private List<Equipment> temporaryEquipmentRefine = new List<Equipment>();

    public Equipment ()
    {

    }

    //==================== INSTANTIATE ==========================

    public void ctr(Engine engine, int hoursCrafting)
    {
        // Crafting entry point: hoursCrafting picks both the starting level and the rarity odds,
        // and the engine supplies the player database that holds the epic pity counter.
        exp = 0;
        maxExp = 100f;

        // Integer Random.Range excludes its maximum, so 8 hours gives level 6..10, 4 hours gives
        // 2..4, and any other value gives 1.
        if (hoursCrafting == 8) {
            level = UnityEngine.Random.Range(6, 11);
        } else if (hoursCrafting == 4) {
            level = UnityEngine.Random.Range(2, 5);
        } else {
            level = 1;
        }
        // RandomizeRarity must run before RandomizePrefixSuffix, because the affixes rolled depend
        // on the rarity just chosen.
        RandomizeSprite();
        RandomizeRarity(engine, hoursCrafting);
        RandomizePrefixSuffix();
    }

    /// <summary>
    /// Fixed Legendary at level 10; rarity is set before RandomizePrefixSuffix so the item gets
    /// both a prefix and a suffix.
    /// </summary>
    public void ctrGoldEquipment(Engine engine) {
        exp = 0f;
        maxExp = 100f;
        level = 10;
        GoogleManager.sharedGoogleManager.achievementUnlock("ACHIEVEMENT_ID_EQUIPMENT_GOLD", true);
        equipRarity = enumEquipmentRarity.Legendary;

        RandomizeSprite();
        RandomizePrefixSuffix();
    }

    /// <summary>
    /// Fixed Epic at level 5, so it also receives both a prefix and a suffix.
    /// </summary>
    public void ctrPurpleEquipment(Engine engine) {
        exp = 0f;
        maxExp = 100f;
        level = 5;
        GoogleManager.sharedGoogleManager.achievementUnlock("ACHIEVEMENT_ID_EQUIPMENT_PURPLE", false);
        equipRarity = enumEquipmentRarity.Epic;

        RandomizeSprite();
        RandomizePrefixSuffix();
    }

    /// <summary>
    /// Fixed Rare at level 1; Rare is the lowest rarity that still rolls a prefix.
    /// </summary>
    public void ctrBlueEquipment(Engine engine) {
        exp = 0f;
        maxExp = 100f;
        level = 1;
        equipRarity = enumEquipmentRarity.Rare;

        RandomizeSprite();
        RandomizePrefixSuffix();
    }

    /// <summary>
    /// A refine stone keeps level at its default, so on a fresh object getWeaponSet reports setNone
    /// once the stage requirement is met. Its exp value is not read when it is used as material;
    /// calculateTemporaryLevel adds Tuning.ExpRefineStone for any stone.
    /// </summary>
    public void ctrRefineStone() {
        exp = Tuning.ExpRefineStone;
        maxExp = 0;
        equipRarity = enumEquipmentRarity.Common;
        isRefineStone = true;

        nama = "Refine Stone";
        SpriteName = "equipment/refine_stone";
    }

    //==================== INSTANTIATE ==========================

    //==================== ESSENTIAL FUNCTION ===================

    public string GetName()
    {
        // Starts from the localized base name, prepends one localized prefix word and appends one
        // localized "of ..." phrase; None and the Last sentinels add nothing.
        string sNama = LanguageManager.GetStringUI(nama);

        // Prefix words are joined with a space in front, so a Burning Katana with suffix Haste is
        // built as the localized "Burning", "Katana" and "of Haste" in that order.
        if (equipPrefix == enumEquipmentPrefix.Burning) {
            sNama = LanguageManager.GetStringUI("Burning") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Sonic) {
            sNama = LanguageManager.GetStringUI("Sonic") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Richie) {
            sNama = LanguageManager.GetStringUI("Richie") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Gaia) {
            sNama = LanguageManager.GetStringUI("Gaia") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Battle) {
            sNama = LanguageManager.GetStringUI("Battle") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.AFK) {
            sNama = LanguageManager.GetStringUI("AFK") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Support) {
            sNama = LanguageManager.GetStringUI("Support") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Lucky) {
            sNama = LanguageManager.GetStringUI("Lucky") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Powerful) {
            sNama = LanguageManager.GetStringUI("Powerful") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Deadly) {
            sNama = LanguageManager.GetStringUI("Deadly") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Taboo) {
            sNama = LanguageManager.GetStringUI("Taboo") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Lazy) {
            sNama = LanguageManager.GetStringUI("Lazy") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Mystic) {
            sNama = LanguageManager.GetStringUI("Mystic") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Unreal) {
            sNama = LanguageManager.GetStringUI("Unreal") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Heavy) {
            sNama = LanguageManager.GetStringUI("Heavy") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Sharp) {
            sNama = LanguageManager.GetStringUI("Sharp") + " " + sNama;
        } else if (equipPrefix == enumEquipmentPrefix.Awkward) {
            sNama = LanguageManager.GetStringUI("Awkward") + " " + sNama;
        }

        // Suffix keys include the word "of", so the localization table needs entries such as "of
        // Greed", not just "Greed".
        if (equipSuffix == enumEquipmentSuffix.Greed) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Greed");
        } else if (equipSuffix == enumEquipmentSuffix.Souls) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Souls");
        } else if (equipSuffix == enumEquipmentSuffix.Luck) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Luck");
        } else if (equipSuffix == enumEquipmentSuffix.Discovery) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Discovery");
        } else if (equipSuffix == enumEquipmentSuffix.Harmony) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Harmony");
        } else if (equipSuffix == enumEquipmentSuffix.Willpower) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Willpower");
        } else if (equipSuffix == enumEquipmentSuffix.Pain) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Pain");
        } else if (equipSuffix == enumEquipmentSuffix.Ignorance) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Ignorance");
        } else if (equipSuffix == enumEquipmentSuffix.Amazon) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Amazon");
        } else if (equipSuffix == enumEquipmentSuffix.Honour) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Honour");
        } else if (equipSuffix == enumEquipmentSuffix.Haste) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Haste");
        } else if (equipSuffix == enumEquipmentSuffix.Success) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Success");
        } else if (equipSuffix == enumEquipmentSuffix.Heat) {
            sNama = sNama + " " + LanguageManager.GetStringUI("of Heat");
        }

        return sNama;
    }

    public enumWeaponSet getWeaponSet(PlayerDatabase pdb)
    {
        // Any name not listed below, including null (which does not equal String.Empty), falls
        // through to setSharpWeapon.
        enumWeaponSet ret = enumWeaponSet.setSharpWeapon;

        // The stage requirement is checked first, so below Tuning.levelReqEquipmentSet every item,
        // even an empty one, reports setLocked.
        if (pdb.achievementHighestStage < Tuning.levelReqEquipmentSet) {
            ret = enumWeaponSet.setLocked;
        }
        else if (nama == String.Empty || level <= 0) {
            ret = enumWeaponSet.setNone;
        }
        else if (nama == "Toothbrush" || nama == "Kunai" || nama == "Pocket Knife" || nama == "Shuriken" || nama == "M1911 Pistol" || nama == "Takecopter") {
            ret = enumWeaponSet.setPocketWeapon;
        }
        else if (nama == "Bo Staff" || nama == "Club" || nama == "Hammer" || nama == "Nunchaku" || nama == "Sai" || nama == "Cricket Bat" || nama == "Bone Club" || nama == "Tonfa") {
            ret = enumWeaponSet.setBluntWeapon;
        }

        return ret;
    }

    public string getInfoString(bool useTempExp = false)
    {
        return getInfoString(useTempExp, 0f);
    }

    /// <summary>
    /// Builds the tooltip text: the attack line comes first, then one line for each stat above
    /// zero. skillEnhancedWeapons is added to the attack figure only for display.
    /// </summary>
    public string getInfoString(bool useTempExp, float skillEnhancedWeapons) {
        string ret = string.Empty;

        // With a skill bonus the ATK line is wrapped in a green rich-text colour tag; for example,
        // attack 20 plus bonus 5 shows "ATK +25%" in green.
        if (skillEnhancedWeapons == 0) {
            ret += LanguageManager.GetStringUI("ATK") + " +" + getAttack(useTempExp) + "%";
        } else {
            float tempAttFloat = getAttack(useTempExp) + skillEnhancedWeapons;
            ret += "<color=#00FF66>" + LanguageManager.GetStringUI("ATK") + " +" + ( tempAttFloat ) + "%</color>";
        }

        ret += showStats("EquipGoldDrop", getGoldDrop(useTempExp), "%");
        ret += showStats("EquipRebirthPoint", getRebirthPlus(useTempExp), "%");
        ret += showStats("EquipFortunaChance", getFortunaChance(useTempExp), "%");
        ret += showStats("EquipTreasureChestSpawn", getTreasureChestSpawn(useTempExp), "%");
        ret += showStats("EquipTreasureChestGold", getTreasureChestGold(useTempExp), "%");
        ret += showStats("EquipCriticalChance", getCriticalChance(useTempExp), "%");
        ret += showStats("EquipCriticalDamage", getCriticalDamage(useTempExp), "%");
        ret += showStats("EquipBossTimer", getBossFightTimer(useTempExp), LanguageManager.GetStringUI("seconds"));
        ret += showStats("EquipMonsterKiller", getMonsterKiller(useTempExp), "%");
        ret += showStats("EquipBossKiller", getBossKiller(useTempExp), "%");
        ret += showStats("EquipAttackSpeed", getAttackSpeed(useTempExp), "%");
        ret += showStats("EquipOfflineGold", getGoldOffline(useTempExp), "%");
        ret += showStats("EquipCraftingTime", getCraftingTime(useTempExp), "%", false);

        return ret;
    }

    /// <summary>
    /// Returns an empty string for zero or negative values, so a stat the item lacks adds no line.
    /// Each shown line starts with a newline so it stacks under the previous one; equationPlus
    /// false switches the sign to "-".
    /// </summary>
    private string showStats(string _keyword, float _number, string metrics, bool equationPlus = true) {
        string ret = string.Empty;

        if (_number > 0f) {
            ret = "\n" + LanguageManager.GetStringUI(_keyword) + " ";
            if (equationPlus) {
                ret += "+";
            } else {
                ret += "-";
            }
            ret += _number.ToString() + metrics;
        }

        return ret;
    }

    /// <summary>
    /// Base is 10 per level; Powerful adds another 10 per level and Deadly adds 5 per level, and
    /// the rarity multiplier applies after that. For example, a level 4 Deadly Epic gives 40 + 20 =
    /// 60, times 3 = 180. Common keeps a multiplier of 1, and level 0 gives 0.
    /// </summary>
    public float getAttack(bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = lvl * 10;

        // Adding prefix modifiers - Powerful - All attack
        if (equipPrefix == enumEquipmentPrefix.Powerful) {
            ret += lvl * 10;
        }

        // Adding prefix modifiers - Deadly - Attack
        if (equipPrefix == enumEquipmentPrefix.Deadly) {
            ret += lvl * 5;
        }

        // Multiply by rarity bonus
        if (equipRarity == enumEquipmentRarity.Legendary) {
            ret *= 5;
        } else if (equipRarity == enumEquipmentRarity.Epic) {
            ret *= 3;
        } else if (equipRarity == enumEquipmentRarity.Rare) {
            ret *= 2;
        } else if (equipRarity == enumEquipmentRarity.Uncommon) {
            ret *= 1.5f;
        }

        return ret;
    }

    /// <summary>
    /// Each matching affix adds 5 + 2 per level. Only one prefix exists at a time, but a suffix
    /// stacks with a prefix: a level 3 Richie item of Greed gives 11 + 11 = 22.
    /// </summary>
    public float getGoldDrop(bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Greed - Gold
        if (equipSuffix == enumEquipmentSuffix.Greed) {
            ret += 5 + (lvl * 2);
        }

        // Adding prefix modifiers - Richie
        if (equipPrefix == enumEquipmentPrefix.Richie) {
            ret += 5 + (lvl * 2);
        }

        // Adding prefix modifiers - Unreal
        if (equipPrefix == enumEquipmentPrefix.Unreal) {
            ret += 5 + (lvl * 2);
        }

        return ret;
    }

    /// <summary>
    /// Souls, Support and Taboo each add 1 + level; Mystic adds double that, for example 12 at
    /// level 5.
    /// </summary>
    public float getRebirthPlus(bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Souls - Rebirth Point
        if (equipSuffix == enumEquipmentSuffix.Souls) {
            ret += 1 + lvl;
        }

        // Adding prefix modifiers - Supporting
        if (equipPrefix == enumEquipmentPrefix.Support) {
            ret += 1 + lvl;
        }

        // Adding prefix modifiers - Taboo
        if (equipPrefix == enumEquipmentPrefix.Taboo) {
            ret += 1 + lvl;
        }

        // Adding prefix modifiers - Mystic
        if (equipPrefix == enumEquipmentPrefix.Mystic) {
            ret += 2 + (lvl * 2);
        }

        return ret;
    }

    /// <summary>
    /// A much smaller scale than the other stats: at level 10 each matching affix adds 0.1 + 0.1 =
    /// 0.2.
    /// </summary>
    public float getFortunaChance ( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Luck - Fortuna
        if (equipSuffix == enumEquipmentSuffix.Luck) {
            ret += 0.1f + (lvl * 0.01f);
        }

        // Adding prefix modifiers - Lucky - Fortuna
        if (equipPrefix == enumEquipmentPrefix.Lucky) {
            ret += 0.1f + (lvl * 0.01f);
        }

        // Adding prefix modifiers - Awkward - Fortuna
        if (equipPrefix == enumEquipmentPrefix.Awkward) {
            ret += 0.1f + (lvl * 0.01f);
        }

        return ret;
    }

    /// <summary>
    /// Lucky contributes here and to getFortunaChance; several prefixes feed two stats this way, so
    /// editing a prefix means checking every getter.
    /// </summary>
    public float getTreasureChestSpawn (bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Discovery - Treasure Chest
        if (equipSuffix == enumEquipmentSuffix.Discovery) {
            ret += 3 + (lvl * 3);
        }

        // Adding prefix modifiers - Gaia - Treasure Chest
        if (equipPrefix == enumEquipmentPrefix.Gaia) {
            ret += 3 + (lvl * 3);
        }

        // Adding prefix modifiers - Lucky - Treasure Chest
        if (equipPrefix == enumEquipmentPrefix.Lucky) {
            ret += 3 + (lvl * 3);
        }

        return ret;
    }

    public float getTreasureChestGold (bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Harmony - Chest Gold
        if (equipSuffix == enumEquipmentSuffix.Harmony) {
            ret += 4 + (lvl * 2);
        }

        // Adding prefix modifiers - Richie - Chest Gold
        if (equipPrefix == enumEquipmentPrefix.Richie) {
            ret += 4 + (lvl * 2);
        }

        // Adding prefix modifiers - Gaia - Chest Gold
        if (equipPrefix == enumEquipmentPrefix.Gaia) {
            ret += 4 + (lvl * 2);
        }

        return ret;
    }

    public float getCriticalChance ( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Willpower - Critical Chance
        if (equipSuffix == enumEquipmentSuffix.Willpower) {
            ret += 0.1f + (lvl * 0.1f);
        }

        // Adding prefix modifiers - Burning - Critical Chance
        if (equipPrefix == enumEquipmentPrefix.Burning) {
            ret += 0.1f + (lvl * 0.1f);
        }

        // Adding prefix modifiers - Sharp - Critical Chance
        if (equipPrefix == enumEquipmentPrefix.Sharp) {
            ret += 0.1f + (lvl * 0.1f);
        }

        return ret;
    }

    /// <summary>
    /// Burning uses a 1.5 base where Pain and Heavy use 3; for example, at level 2 Burning gives
    /// 3.5 and Pain gives 5.
    /// </summary>
    public float getCriticalDamage (bool useTempExp = false)
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Pain - Critical Damage
        if (equipSuffix == enumEquipmentSuffix.Pain) {
            ret += 3 + (lvl * 1);
        }

        // Adding prefix modifiers - Burning - Critical Damage
        if (equipPrefix == enumEquipmentPrefix.Burning) {
            ret += 1.5f + (lvl * 1);
        }

        // Adding prefix modifiers - Heavy - Critical Damage
        if (equipPrefix == enumEquipmentPrefix.Heavy) {
            ret += 3f + (lvl * 1);
        }

        return ret;
    }

    /// <summary>
    /// Measured in seconds rather than percent (see getInfoString); a level 5 Ignorance item gives
    /// 0.9 + 0.5 = 1.4.
    /// </summary>
    public float getBossFightTimer( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Ignorance - Boss Timer
        if (equipSuffix == enumEquipmentSuffix.Ignorance) {
            ret += 0.9f + (lvl * 0.1f);
        }

        // Adding prefix modifiers - Taboo - Boss Timer
        if (equipPrefix == enumEquipmentPrefix.Taboo) {
            ret += 0.9f + (lvl * 0.1f);
        }

        return ret;
    }

    public float getMonsterKiller ( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Amazon - Monster Killer
        if (equipSuffix == Equipment.enumEquipmentSuffix.Amazon) {
            ret += (0.5f + (lvl * 0.5f));
        }

        // Adding prefix modifiers - Battle - Monster Killer
        if (equipPrefix == enumEquipmentPrefix.Battle) {
            ret += 0.4f + (lvl * 0.4f);
        }

        // Adding prefix modifiers - Heavy - Monster Killer
        if (equipPrefix == enumEquipmentPrefix.Heavy) {
            ret += 0.4f + (lvl * 0.4f);
        }

        // Adding prefix modifiers - Awkward - Monster Killer
        if (equipPrefix == enumEquipmentPrefix.Awkward) {
            ret += 0.4f + (lvl * 0.4f);
        }

        return ret;
    }

    public float getBossKiller ( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Honour - Boss Killer
        if (equipSuffix == Equipment.enumEquipmentSuffix.Honour) {
            ret += (0.5f + (lvl * 0.5f));
        }

        // Adding prefix modifiers - Battle - Boss Killer
        if (equipPrefix == enumEquipmentPrefix.Battle) {
            ret += 0.4f + (lvl * 0.4f);
        }

        // Adding prefix modifiers - Deadly - Boss Killer
        if (equipPrefix == enumEquipmentPrefix.Deadly) {
            ret += 0.3f + (lvl * 0.3f);
        }

        // Adding prefix modifiers - Sharp - Boss Killer
        if (equipPrefix == enumEquipmentPrefix.Sharp) {
            ret += 0.4f + (lvl * 0.4f);
        }

        return ret;
    }

    public float getAttackSpeed ( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Haste - Attack Speed
        if (equipSuffix == enumEquipmentSuffix.Haste) {
            ret += 0.1f + (lvl * 0.1f);
        }

        // Adding prefix modifiers - Sonic - Attack Speed
        if (equipPrefix == enumEquipmentPrefix.Sonic) {
            ret += 0.1f + (lvl * 0.1f);
        }

        return ret;
    }

    /// <summary>
    /// Lazy scales fastest, 4 + 4 per level, so it gives 44 at level 10, while Unreal gives 1 +
    /// level.
    /// </summary>
    public float getGoldOffline( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Success
        if (equipSuffix == enumEquipmentSuffix.Success) {
            ret += 2 + (lvl * 2);
        }

        // Adding prefix modifiers - AFK - Gold Offline Compensation
        if (equipPrefix == enumEquipmentPrefix.AFK) {
            ret += 2 + (lvl * 2);
        }

        // Adding prefix modifiers - Supporting - Gold Offline Compensation
        if (equipPrefix == enumEquipmentPrefix.Support) {
            ret += 2 + (lvl * 1);
        }

        // Adding prefix modifiers - Lazy - Gold Offline Compensation
        if (equipPrefix == enumEquipmentPrefix.Lazy) {
            ret += 4 + (lvl * 4);
        }

        // Adding prefix modifiers - Unreal - Gold Offline Compensation
        if (equipPrefix == enumEquipmentPrefix.Unreal) {
            ret += 1 + (lvl * 1);
        }

        return ret;
    }

    /// <summary>
    /// Shown with a minus sign by getInfoString, because the value is a reduction of crafting time.
    /// </summary>
    public float getCraftingTime( bool useTempExp = false )
    {
        int lvl = getLevel(useTempExp);

        float ret = 0;

        // Adding suffix modifiers - Of The Heat
        if (equipSuffix == enumEquipmentSuffix.Heat) {
            ret += 0.4f + (lvl * 0.2f);
        }

        // Adding prefix modifiers - Sonic - Crafting Time
        if(equipPrefix == enumEquipmentPrefix.Sonic) {
            ret += 0.4f + (lvl * 0.2f);
        }

        // Adding prefix modifiers - AFK - Crafting Time
        if (equipPrefix == enumEquipmentPrefix.AFK) {
            ret += 0.4f + (lvl * 0.2f);
        }

        return ret;
    }

    /// <summary>
    /// Always reads the saved level, never the refine preview; any value without a branch returns
    /// 0.
    /// </summary>
    public float getStats ( enumStatsSkill what ) {
        if (what == enumStatsSkill.AttackSpeed) {
            return getAttackSpeed();
        }
        else if (what == enumStatsSkill.BossTimer) {
            return getBossFightTimer();
        }
        else if (what == enumStatsSkill.CraftingTime) {
            return getCraftingTime();
        }
        else if (what == enumStatsSkill.CriticalChance) {
            return getCriticalChance();
        }
        else if (what == enumStatsSkill.CriticalDamage) {
            return getCriticalDamage();
        }
        else if (what == enumStatsSkill.DamageBoss) {
            return getBossKiller();
        }
        else if (what == enumStatsSkill.DamageNonBoss) {
            return getMonsterKiller();
        }
        else if (what == enumStatsSkill.FortunaChance) {
            return getFortunaChance();
        }
        else if (what == enumStatsSkill.GoldDrop) {
            return getGoldDrop();
        }
        else if (what == enumStatsSkill.GoldOffline) {
            return getGoldOffline();
        }
        else if (what == enumStatsSkill.RebirthPoint) {
            return getRebirthPlus();
        }
        else if (what == enumStatsSkill.TreasureChestGold) {
            return getTreasureChestGold();
        }
        else if (what == enumStatsSkill.TreasureChestSpawn) {
            return getTreasureChestSpawn();
        }

        return 0f;
    }

    /// <summary>
    /// Channels are 0-255 integers passed to Misc.GetColor; Common and any unmatched rarity both
    /// return white.
    /// </summary>
    public Color getRarityColor()
    {
        if (equipRarity == enumEquipmentRarity.Uncommon) {
            return Misc.GetColor(51, 255, 0);
        } else if (equipRarity == enumEquipmentRarity.Rare) {
            return Misc.GetColor(0, 171, 255);
        } else if (equipRarity == enumEquipmentRarity.Epic) {
            return Misc.GetColor(255, 0, 227);
        } else if (equipRarity == enumEquipmentRarity.Legendary) {
            return Misc.GetColor(255, 164, 0);
        } else if (equipRarity == enumEquipmentRarity.Common) {
            return Misc.GetColor(255, 255, 255);
        }
        return Misc.GetColor(255, 255, 255);
    }

    //==================== ESSENTIAL FUNCTION ===================

    //==================== BLACKSMITH FUNCTION ==================
    private void calculateTemporaryLevel(PlayerDatabase pdb) {
        // Restarts from the saved values on every call, so adding or removing one material replays
        // the whole list instead of adjusting the last result.
        temporaryExp = exp;
        temporaryLevel = level;

        // Materials are applied in list order against the running preview level, so the same
        // materials in a different order can give a different level.
        for (int i = 0; i < temporaryEquipmentRefine.Count; i++) {
            Equipment refine = temporaryEquipmentRefine[i];
            // Handling Null
            if (refine != null) {
                // The Weaponry skill scales gained exp: skill 20 gives a factor of 1.2. Only the
                // stone and lower-level branches use it.
                float bonusExp = 1f;
                bonusExp += (pdb.getSkillNumberAccumulative(Skill.SkillType.Weaponry) / 100f);

                // A stone adds a fixed amount regardless of its own level or exp.
                if (refine.isRefineStone == true) {
                    temporaryExp += (Tuning.ExpRefineStone * bonusExp);
                } else if (refine.level > temporaryLevel) {
                    // ADD ITEM, IF MATERIAL OVERPOWERED
                    int levelDifference = refine.level - temporaryLevel;
                    // A stronger material makes the preview jump to its level: its own exp plus
                    // the current progress halved for each level of gap. For example, level 3 with
                    // exp 40 plus a level 5 material with exp 10 gives 10 + 140 / 4 = 45 at level
                    // 5.
                    temporaryExp = refine.exp + ((100 + temporaryExp) / Mathf.Pow(2, levelDifference));
                    temporaryLevel = refine.level;

                } else if (refine.level == temporaryLevel) {
                    // ADD ITEM 1 LEVEL HIGHER (REGARDLESS IF IT HAS EXP)
                    temporaryLevel = temporaryLevel + 1;

                } else {
                    // ADD ITEM, IF MATERIAL IS LOWER
                    int levelDifference = temporaryLevel - refine.level;
                    // Weaker material gives its progress halved per level of gap: level 4 plus a
                    // level 3 material with exp 20 gives 120 / 2 = 60, times 1.2 = 72 with skill
                    // 20.
                    float addition = ((100f + refine.exp) / Mathf.Pow(2, levelDifference));
                    // Small gains are replaced by a flat 5: a level 6 item fed a level 2 material
                    // with exp 0 gives 100 / 16 = 6.25, which becomes 5.
                    if (addition <= 10f) {
                        addition = 5;
                    }

                    temporaryExp = temporaryExp + (addition * bonusExp);
                }

                // At most one level is gained per material here, so any excess over 200 stays
                // above 100 in temporaryExp until the next material is processed.
                if (temporaryExp >= 100) {
                    temporaryExp -= 100;
                    temporaryLevel = temporaryLevel + 1;
                }
            }
        }
    }

    /// <summary>
    /// useTempExp selects the refine preview; this is how every stat getter can show post-refine
    /// values without changing the saved level.
    /// </summary>
    public int getLevel(bool useTempExp = false)
    {
        int ret = level;
        if(useTempExp) {
            ret = temporaryLevel;
        }

        return ret;
    }

    public float getExp(bool useTempExp = false)
    {
        float ret = exp;
        if (useTempExp) {
            ret = temporaryExp;
        }

        return ret;
    }

    /// <summary>
    /// The same object can be added more than once and then counts once per entry; the preview is
    /// recalculated right away.
    /// </summary>
    public void addMaterial(Equipment what, PlayerDatabase pdb)
    {
        temporaryEquipmentRefine.Add(what);
        calculateTemporaryLevel(pdb);
    }

    /// <summary>
    /// List.Remove drops only the first matching entry and does nothing if the object is absent;
    /// the preview is recalculated either way.
    /// </summary>
    public void removeMaterial(Equipment what, PlayerDatabase pdb)
    {
        temporaryEquipmentRefine.Remove(what);
        calculateTemporaryLevel(pdb);
    }

    /// <summary>
    /// Leaves temporaryLevel and temporaryExp at their last computed values.
    /// </summary>
    public void clearRefineMaterial()
    {
        temporaryEquipmentRefine.Clear();
    }

    /// <summary>
    /// Commits whatever the last calculateTemporaryLevel produced; without a prior addMaterial on
    /// this object, those values are 0 and would overwrite level and exp.
    /// </summary>
    public void ProcessRefineMaterial ()
    {
        level = temporaryLevel;
        exp = temporaryExp;
        clearRefineMaterial();
    }
    //==================== BLACKSMITH FUNCTION ==================

    //================== BLACKSMITH HELPER ==================

    private void RandomizeSprite()
    {
        // Range(0, 465) yields 0..464. Toothbrush takes 0..2 (3 values), each later weapon takes a
        // band of 20, for example Battle Axe 3..22, and Takecopter takes only 463..464, so the
        // last branch always matches.
        int rand = UnityEngine.Random.Range(0, 465);

        // Sprite Toothbrush
        if (rand <= (1 + 1)) {
            nama = "Toothbrush";
            SpriteName = "toothbrush";
            GoogleManager.sharedGoogleManager.achievementUnlock ("ACHIEVEMENT_ID_EQUIPMENT", false);
        }
        // Sprite Battle Axe
        else if (rand <= (21 + 1)) {
            nama = "Battle Axe";
            SpriteName = ("battle_axe");
        }
        // Sprite Bo Staff
        else if (rand <= (41 + 1)) {
            nama = "Bo Staff";
            SpriteName = ("bo_staff");
        }
        // Sprite Club
        else if (rand <= (61 + 1)) {
            nama = "Club";
            SpriteName = ("club");
        }
        // Sprite Cutlass
        else if (rand <= (81 + 1)) {
            nama = "Cutlass";
            SpriteName = ("cutlass");
        }
        // Sprite Gladius
        else if (rand <= (101 + 1)) {
            nama = "Gladius";
            SpriteName = ("gladius");
        }
        // Sprite Great Sword
        else if (rand <= (121 + 1)) {
            nama = "Great Sword";
            SpriteName = ("great_sword");
        }
        // Sprite Hammer
        else if (rand <= (141 + 1)) {
            nama = "Hammer";
            SpriteName = ("hammer");
        }
        // Sprite Katana
        else if (rand <= (161 + 1)) {
            nama = "Katana";
            SpriteName = ("katana");
        }
        // Sprite Kitchen Knife
        else if (rand <= (181 + 1)) {
            nama = "Kitchen Knife";
            SpriteName = ("kitchen_knife");
        }
        // Sprite Kunai
        else if (rand <= (201 + 1)) {
            nama = "Kunai";
            SpriteName = ("kunai");
        }
        // Sprite Lance
        else if (rand <= (221 + 1)) {
            nama = "Lance";
            SpriteName = ("lance");
        }
        // Sprite Long Scythe
        else if (rand <= (241 + 1)) {
            nama = "Long Scythe";
            SpriteName = ("long_scythe");
        }
        // Sprite Long Sword
        else if (rand <= (261 + 1)) {
            nama = "Long Sword";
            SpriteName = ("long_sword");
        }
        // Sprite Nunchaku
        else if (rand <= (281 + 1)) {
            nama = "Nunchaku";
            SpriteName = ("nunchaku");
        }
        // Sprite Pocket Knife
        else if (rand <= (301 + 1)) {
            nama = "Pocket Knife";
            SpriteName = ("pocket_knife");
        }
        // Sprite Sai
        else if (rand <= (321 + 1)) {
            nama = "Sai";
            SpriteName = ("sai");
        }
        // Sprite Scimitar
        else if (rand <= (341 + 1)) {
            nama = "Scimitar";
            SpriteName = ("scimitar");
        }
        // Sprite Short Dagger
        else if (rand <= (361 + 1)) {
            nama = "Short Dagger";
            SpriteName = ("short_dagger");
        }
        // Sprite Shuriken
        else if (rand <= (381 + 1)) {
            nama = "Shuriken";
            SpriteName = ("shuriken");
        }
        // Sprite Cricket Bat
        else if (rand <= (401 + 1)) {
            nama = "Cricket Bat";
            SpriteName = ("cricket_bat");
        }
        // Sprite Bone Club
        else if (rand <= (421 + 1)) {
            nama = "Bone Club";
            SpriteName = ("bone_club");
        }
        // Sprite Tonfa
        else if (rand <= (441 + 1)) {
            nama = "Tonfa";
            SpriteName = "tonfa";
        }
        // Sprite M1911 Pistol
        else if (rand <= (461 + 1)) {
            nama = "M1911 Pistol";
            SpriteName = "m1911_pistol";
        }
        // Sprite Takecopter
        else if (rand <= (464 + 1)) {
            nama = "Takecopter";
            SpriteName = "takecopter";
        }

        // The folder prefix is added once after the roll, so the names in the branches stay bare.
        SpriteName = "equipment/" + SpriteName;
    }

    /// <summary>
    /// Rolls one number from 0..99 against stacked bands in the order epic, uncommon, rare, then
    /// common.
    /// </summary>
    private void RandomizeRarity(Engine engine, int hours)
    {
        int rareChance = 0;
        int uncommonChance = 0;
        int epicChance = 0;

        // Hours
        if (hours == 8) {
            // The pity counter is added only to the epic chance, which widens the epic band and
            // pushes the other bands up.
            epicChance = 2 + engine.pdb.pityTimerEpic;
            rareChance = 32;
            uncommonChance = 80;
        } else if (hours == 4) {
            epicChance = 1 + engine.pdb.pityTimerEpic;
            rareChance = 20;
            uncommonChance = 45;
        } else {
            epicChance = 0 + engine.pdb.pityTimerEpic;
            rareChance = 8;
            uncommonChance = 25;
        }

        // With 8 hours and pity 0: 0..1 is Epic, 2..81 Uncommon and 82..99 Rare, so Common cannot
        // occur. With 4 hours: 0 is Epic, 1..45 Uncommon, 46..65 Rare and the rest Common. For
        // other durations Epic needs pity above 0.
        int rand = UnityEngine.Random.Range(0, 100);
        // Rolling Epic resets the pity counter, so the next craft starts again from the base epic
        // chance.
        if ( rand < epicChance ) {
            equipRarity = enumEquipmentRarity.Epic;
            engine.pdb.pityTimerEpic = 0;
            GoogleManager.sharedGoogleManager.achievementUnlock ("ACHIEVEMENT_ID_EQUIPMENT_PURPLE", false);
        } else if ( rand < (uncommonChance + epicChance) ) {
            equipRarity = enumEquipmentRarity.Uncommon;
        } else if ( rand < (epicChance + rareChance + uncommonChance ) ) {
            equipRarity = enumEquipmentRarity.Rare;
        } else {
            equipRarity = enumEquipmentRarity.Common;
        }

        // Pity grows by 4..8 after an 8-hour craft and by 1..3 after a 4-hour one; integer
        // Range(0, 1) yields only 0, so other durations leave it unchanged.
        if (equipRarity != enumEquipmentRarity.Epic) {
            if (hours == 8) {
                engine.pdb.pityTimerEpic += UnityEngine.Random.Range(4, 9);
            } else if (hours == 4) {
                engine.pdb.pityTimerEpic += UnityEngine.Random.Range(1, 4);
            } else {
                engine.pdb.pityTimerEpic += UnityEngine.Random.Range(0, 1);
            }
        }
    }

    /// <summary>
    /// Uncommon and above get a suffix and Rare and above also get a prefix; Common keeps whatever
    /// affixes it already had, which is None on a fresh object. Calling it again rerolls the
    /// affixes.
    /// </summary>
    public void RandomizePrefixSuffix ()
    {
        if (equipRarity == enumEquipmentRarity.Uncommon || equipRarity == enumEquipmentRarity.Rare || equipRarity == enumEquipmentRarity.Epic || equipRarity == enumEquipmentRarity.Legendary) {
            // Cast from 1..13, so every value maps to a real suffix between Greed and Heat.
            int randSuffix = UnityEngine.Random.Range(1,14);
            equipSuffix = (enumEquipmentSuffix) randSuffix;
        }
        if (equipRarity == enumEquipmentRarity.Rare || equipRarity == enumEquipmentRarity.Epic || equipRarity == enumEquipmentRarity.Legendary) {
            // Cast from 1..17, so every value maps to a real prefix between Burning and Awkward.
            int randPrefix = UnityEngine.Random.Range(1,18);
            equipPrefix = (enumEquipmentPrefix) randPrefix;
        }
    }
    //================== BLACKSMITH HELPER ==================
}
