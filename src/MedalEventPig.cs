/*
 * Sets up a serializable common Livestock medal whose constructor copies shared tuning defaults
 * into inherited fields, zeroes bonus stats and fills four skill slots.
 */
using UnityEngine;

[System.Serializable]
public class MedalEventPig : Medal
{
    public MedalEventPig()
    {
        nama = "Year 2019 Pig Medal";
        attack = Tuning.commonDefaultAttack;
        cost = Tuning.commonDefaultCost;
        baseCost = cost;
        aspd = 0;
        goldPlus = 0;
        criticalChance = 0;
        criticalDamage = 0;
        medalRarity = rarity.Common;
        medalSet = enumMedalSet.Livestock;

        // Slots 0 to 3 need medalSkill already sized by the base constructor.
        medalSkill[0] = new Skill(Skill.SkillType.HappyNewYear);
        medalSkill[1] = new Skill(Skill.SkillType.EventInstinct);

        medalSkill[2] = new Skill(Skill.SkillType.Negotiation);
        medalSkill[3] = new Skill(Skill.SkillType.LuckyPoint);

        imageName = "medal/medal_eventpig";
    }
}
