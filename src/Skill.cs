/*
 * Describes one skill. The constructor derives the display name, icon path, starting level,
 * cooldown and effect numbers from the type. getSkillNumber turns the level into the effect value.
 */
using System;
using System.Text.RegularExpressions;

[Serializable]
public class Skill
{
    /// <summary>
    /// Order matters here: the constructor treats every type up to HappyNewYear as active, so
    /// active types must stay ahead of the passive ones.
    /// </summary>
    public enum SkillType
    {
        //active
        HeavyHit, RapidAttack, Automatron, Mimicry, EasterEgg, Gallop, BigPunch, MidasTouch, Roar, EagleEye,
        PowerSurge, Bite, Stomp, StealGold, ChestCaller, HugeImpact, CheatDay, DoubleSalary, Smelting,
        EnhancedWeapons, Sunshine, FullMoon, LoudBark, HappyNewYear,
        //passive
        HunterInstinct, EventInstinct, MonsterKiller, LongLifespan, Negotiation, LuckyPoint, FirstStrike,
        SecondHand, Suffer, FastCheck, Impatient, Constitution, Weaponry
    }

    public SkillType skillType;
    public string skillName;
    public string skillIconImage;
    public int skillLevel;
    public int maxLevel = 10;
    public float skillCooldown;
    public float skillMaxCooldown;
    public float skillNumberBasic;
    public float skillNumberIncrement;

    public Skill(SkillType type)
    {
        skillType = type;
        // A space goes between a lowercase and an uppercase letter, so RapidAttack becomes "Rapid
        // Attack", while PowerSurge is written as one word.
        skillName = type == SkillType.PowerSurge ? "Powersurge" : Regex.Replace(type.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        skillIconImage = "skill/" + type.ToString().ToLower();
        // Active skills start learned at level 1, and passive ones start at 0.
        skillLevel = type <= SkillType.HappyNewYear ? 1 : 0;
        skillMaxCooldown = 60f;
        skillNumberBasic = 10f;
        skillNumberIncrement = 5f;
        if (type == SkillType.Stomp)
        {
            skillMaxCooldown = 20f;
            skillNumberBasic = 500f;
            skillNumberIncrement = 50f;
        }
        else if (type == SkillType.HappyNewYear)
        {
            skillMaxCooldown = 30f;
            skillNumberBasic = 300f;
            skillNumberIncrement = 50f;
        }
    }

    public float getSkillNumber(bool learnedOnly = true)
    {
        if (learnedOnly && skillLevel <= 0)
        {
            return 0f;
        }
        // Level 1 yields the base value and each further level adds the increment, so a default
        // skill at level 3 gives 10 + 2 × 5 = 20. With learnedOnly false, level 0 is treated as
        // level 1.
        return skillNumberBasic + (Math.Max(skillLevel, 1) - 1) * skillNumberIncrement;
    }
}
