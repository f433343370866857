/*
 * Sets up a serializable common medal: its constructor fills inherited Medal fields from shared
 * tuning defaults and puts four skills into fixed slots.
 */
using UnityEngine;

[System.Serializable]
public class MedalElephant : Medal
{
    public MedalElephant()
    {
        nama = "Elephant Medal";
        attack = Tuning.commonDefaultAttack;
        cost = Tuning.commonDefaultCost;
        baseCost = cost;
        aspd = 0;
        goldPlus = 0;
        criticalChance = 0;
        criticalDamage = 0;
        medalRarity = rarity.Common;
        medalSet = enumMedalSet.Gigantic;

        // Indexes 0 to 3 assume the base constructor already made medalSkill at least four long.
        medalSkill[0] = new Skill(Skill.SkillType.Stomp);
        medalSkill[1] = new Skill(Skill.SkillType.HunterInstinct);
        medalSkill[2] = new Skill(Skill.SkillType.MonsterKiller);
        medalSkill[3] = new Skill(Skill.SkillType.LongLifespan);

        imageName = "medal/medal_elephant";
    }
}
