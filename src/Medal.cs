/*
 * Holds one medal's stats and up to four skills, scaling attack and cost with level and unlocking
 * skill levels at fixed medal levels.
 */
using System;

[Serializable]
public class Medal
{
    public enum enumMedalSet
    {
        Loyal, Carnivore, Herbivore, Predator, Gigantic, Livestock, Harmony
    }

    public enum rarity
    {
        Common
    }

    public string nama;
    public string imageName;
    public enumMedalSet medalSet;
    public rarity medalRarity;
    public int level = 1;
    public int baseLevel = 1;
    public int stack = 1;
    public float stackMultiplier = Tuning.multiplierDamageStack;
    public double_evrac attack, cost, baseCost;
    public float aspd, goldPlus, criticalChance, criticalDamage;
    public Skill[] medalSkill = new Skill[4];

    static int[] skillLearnLevel = { 1, 10, 25, 50 };

    public Skill getSkill(Skill.SkillType type)
    {
        foreach (Skill s in medalSkill)
        {
            if (s != null && s.skillType == type)
            {
                return s;
            }
        }
        return null;
    }

    public float getSkillActiveMaxCooldown(PlayerDatabase pdb)
    {
        float reduction = pdb.getGuardianNumber(Guardian.EnumGuardianType.Henmez) / 100f;
        // The Henmez value is a percentage cut: 20 gives 80% of the first skill's cooldown.
        return medalSkill[0].skillMaxCooldown * (1f - reduction);
    }

    public void LevelUP(int extraLevels)
    {
        // Runs extraLevels + 1 times, so LevelUP(0) adds one level. Each step keeps attack
        // proportional to level: 10 at level 1 becomes 20 at level 2 and 30 at level 3.
        for (int i = 0; i <= extraLevels; i++)
        {
            attack = attack * (level + 1) / level;
            level++;
        }
        cost = baseCost * Math.Pow(Tuning.medalCostGrowth, level - 1);
        RefreshSkillLevel();
    }

    public void ResetLevel()
    {
        // Undoes the proportional scaling: attack 30 at level 3 with baseLevel 1 returns to 10.
        attack = attack * baseLevel / level;
        level = baseLevel;
        cost = baseCost * Math.Pow(Tuning.medalCostGrowth, level - 1);
        RefreshSkillLevel();
    }

    public void RefreshSkillLevel()
    {
        for (int i = 0; i < medalSkill.Length; i++)
        {
            Skill s = medalSkill[i];
            if (s != null)
            {
                // Slot i reaches level 1 at skillLearnLevel[i] and gains one level per ten medal
                // levels after that, capped at maxLevel. For example, slot 2 is level 1 at medal
                // level 34 and level 2 at 35. Slots are matched by index, so medalSkill is
                // expected to hold at most four entries.
                s.skillLevel = level >= skillLearnLevel[i] ? Math.Min(s.maxLevel, 1 + (level - skillLearnLevel[i]) / 10) : 0;
            }
        }
    }
}
