/*
 * Builds one achievement record from a single enumAchievement value. The constructor looks that
 * value up in one large switch and fills in the display name, sprite path, counter category, goal
 * and diamond reward. enumAchievement chooses the entry. enumNumberUsed tags which running total
 * the goal belongs to, and every entry in a group (levelup, beatenemies, gold and so on) shares
 * one tag. Nothing is read from outside state, so an instance depends only on the value passed in.
 * The cleared flag starts false and is never set in this class.
 */
using UnityEngine;
using System;

/// <summary>
/// Marked Serializable so the record and its public fields can be stored with Unity's serializer.
/// For that reason the declared order of the enum members below matters for saved data.
/// </summary>
[Serializable]
public class Achievement

{

	#region Variables

	/// <summary>
	/// No member has an explicit value, so each gets its position as an integer, starting at 0 for
	/// levelup_1. Adding, removing or reordering members shifts the integers of every later member,
	/// and any serialized enumAchievement then reads back as a different entry.
	/// </summary>
	[Serializable]
	public enum enumAchievement
	{
		/// <summary>
		/// Within each group the numeric suffix runs from 1 upward in the same order as rising
		/// goals in the constructor. For example, levelup_1 needs 100 and levelup_7 needs 50000.
		/// </summary>
		levelup_1,
		levelup_2,
		levelup_3,
		levelup_4,
		levelup_5,
		levelup_6,
		levelup_7,
		/// <summary>
		/// Nine beat-enemies tiers, with goals from 100 up to 80000.
		/// </summary>
		beatenemies_1,
		beatenemies_2,
		beatenemies_3,
		beatenemies_4,
		beatenemies_5,
		beatenemies_6,
		beatenemies_7,
		beatenemies_8,
		beatenemies_9,
		/// <summary>
		/// Five boss tiers whose goals grow tenfold each step: 10, 100, 1000, 10000, 100000.
		/// </summary>
		beatbosses_1,
		beatbosses_2,
		beatbosses_3,
		beatbosses_4,
		beatbosses_5,
		/// <summary>
		/// Twenty-four stage tiers, the largest group. All of them map to achievementHighestStage.
		/// </summary>
		reachstage_1,
		reachstage_2,
		reachstage_3,
		reachstage_4,
		reachstage_5,
		reachstage_6,
		reachstage_7,
		reachstage_8,
		reachstage_9,
		reachstage_10,
		reachstage_11,
		reachstage_12,
		reachstage_13,
		reachstage_14,
		reachstage_15,
		reachstage_16,
		reachstage_17,
		reachstage_18,
		reachstage_19,
		reachstage_20,
		reachstage_21,
		reachstage_22,
		reachstage_23,
		reachstage_24,
		/// <summary>
		/// Rebirth tiers map to rebirthCounter, the only category whose name lacks the achievement
		/// prefix.
		/// </summary>
		rebirth_1,
		rebirth_2,
		rebirth_3,
		rebirth_4,
		rebirth_5,
		rebirth_6,
		rebirth_7,
		rebirth_8,
		/// <summary>
		/// Nine skill-use tiers, with goals from 50 to 40000.
		/// </summary>
		useskills_1,
		useskills_2,
		useskills_3,
		useskills_4,
		useskills_5,
		useskills_6,
		useskills_7,
		useskills_8,
		useskills_9,
		/// <summary>
		/// Medal tiers have the smallest goals of any group besides rebirth: 3, 6, 10, 15 and 20.
		/// </summary>
		havemedals_1,
		havemedals_2,
		havemedals_3,
		havemedals_4,
		havemedals_5,
		/// <summary>
		/// Twelve gold tiers. From gold_2 onward their goals are written as double literals far
		/// beyond the int range.
		/// </summary>
		gold_1,
		gold_2,
		gold_3,
		gold_4,
		gold_5,
		gold_6,
		gold_7,
		gold_8,
		gold_9,
		gold_10,
		gold_11,
		gold_12,
		/// <summary>
		/// Seven crafting tiers, each of which sets its diamond reward explicitly in the
		/// constructor.
		/// </summary>
		craftEquipment_1,
		craftEquipment_2,
		craftEquipment_3,
		craftEquipment_4,
		craftEquipment_5,
		craftEquipment_6,
		craftEquipment_7,
		/// <summary>
		/// Seven side-job tiers. Their sprite names use the sidejob_ prefix rather than the enum
		/// spelling.
		/// </summary>
		clearSideJob_1,
		clearSideJob_2,
		clearSideJob_3,
		clearSideJob_4,
		clearSideJob_5,
		clearSideJob_6,
		clearSideJob_7,
		/// <summary>
		/// Its integer value is 93, the count of the real entries declared before it. No case in
		/// the constructor matches it. Constructing with it therefore leaves nama null, goalNumber
		/// at its initializer and numberUsedAchievement at achievementMedalLevelUP, the enum's zero
		/// value. SpriteName becomes just "achievements/".
		/// </summary>
		lastAchievement
	}

	/// <summary>
	/// Each achievement group maps to exactly one of these ten categories. Because this enum is
	/// also serialized, its member order carries the same risk described for enumAchievement.
	/// </summary>
	[Serializable]
	public enum enumNumberUsed
	{
		/// <summary>
		/// Used by all seven levelup entries. It is also the default zero value for any instance
		/// whose kind has no case in the switch.
		/// </summary>
		achievementMedalLevelUP,
		achievementBeatEnemies,
		achievementBeatBosses,
		achievementHighestStage,
		rebirthCounter,
		achievementUseSkills,
		achievementHaveMedal,
		achievementCollectGold,
		achievementCraftEquipment,
		achievementClearSideJob
	}

	/// <summary>
	/// Display name, set per case. It stays null for lastAchievement, the one value the switch has
	/// no case for.
	/// </summary>
	public string nama;
	/// <summary>
	/// Each case assigns a bare sprite name, and the constructor then prepends the folder. After
	/// construction this therefore always holds the full "achievements/..." path.
	/// </summary>
	public string SpriteName;
	/// <summary>
	/// Never assigned in this class, so it is false on every freshly constructed instance.
	/// </summary>
	public bool cleared;
	/// <summary>
	/// Copied from the constructor argument after the switch, so it is set even when no case
	/// matches.
	/// </summary>
	public enumAchievement typeAchievement;
	/// <summary>
	/// Tags which running total goalNumber is a target for. Every member of one enumAchievement
	/// group gets the same tag.
	/// </summary>
	public enumNumberUsed numberUsedAchievement;
	/// <summary>
	/// Defaults to 10 before the switch. Only the cases that override it change it, and the largest
	/// value is 100, set by reachstage_24.
	/// </summary>
	public int diamondReward;
	/// <summary>
	/// Holds both small int goals and very large double goals such as 5e+74, so every case assigns
	/// a literal straight into this type. The initializer of 0 runs before the constructor body and
	/// is the value left when no case matches.
	/// </summary>
	public double_evrac goalNumber = 0;

	#endregion


	/// <summary>
	/// Every field except cleared is derived from what. No other input is read, so two instances
	/// built from the same value get the same name, sprite, category, goal and reward.
	/// </summary>
	public Achievement (enumAchievement what)
	{
		// Set before the switch so that every case which does not mention diamondReward keeps 10.
		// Moving this after the switch would reset every tier's override back to 10.
		diamondReward = 10;
		// The switch has no default branch, so a value without a case, such as lastAchievement,
		// falls through with only the pre-switch defaults applied.
		switch (what) {
		// Every case follows the same pattern: a name, a bare sprite name, a category tag, a goal,
		// and optionally a reward that overrides the default of 10.
		case enumAchievement.levelup_1:
			nama = "Guide";
			SpriteName = "level_up_1";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 100;
			break;
		case enumAchievement.levelup_2:
			nama = "Coach";
			SpriteName = "level_up_2";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 300;
			break;
		case enumAchievement.levelup_3:
			nama = "Teacher";
			SpriteName = "level_up_3";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 700;
			break;
		case enumAchievement.levelup_4:
			nama = "Mentor";
			SpriteName = "level_up_4";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 2000;
			break;
		case enumAchievement.levelup_5:
			nama = "Senior";
			SpriteName = "level_up_5";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 5000;
			break;
		// The first levelup tier to raise the reward. Tiers 1 to 5 keep 10, this one gives 30, and
		// levelup_7 gives 50.
		case enumAchievement.levelup_6:
			nama = "Headmaster";
			SpriteName = "level_up_6";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 15000;
			diamondReward = 30;
			break;
		// The top level-up tier needs 50000, ten times the 5000 that levelup_5 needs.
		case enumAchievement.levelup_7:
			nama = "Role Model";
			SpriteName = "level_up_7";
			numberUsedAchievement = enumNumberUsed.achievementMedalLevelUP;
			goalNumber = 50000;
			diamondReward = 50;
			break;
		// Beat-enemies rewards stay at the default 10 for tiers 1 to 4. From tier 5 they climb
		// through 15, 20, 30, 40 and 50.
		case enumAchievement.beatenemies_1:
			nama = "Junior Hunter";
			SpriteName = "beat_enemies_1";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 100;
			break;
		case enumAchievement.beatenemies_2:
			nama = "Intermediate Hunter";
			SpriteName = "beat_enemies_2";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 500;
			break;
		case enumAchievement.beatenemies_3:
			nama = "Senior Hunter";
			SpriteName = "beat_enemies_3";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 1000;
			break;
		case enumAchievement.beatenemies_4:
			nama = "Big Game Hunter";
			SpriteName = "beat_enemies_4";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 2000;
			break;
		// First beat-enemies tier with a raised reward, 15 for 4000 enemies.
		case enumAchievement.beatenemies_5:
			nama = "Junior Assassin";
			SpriteName = "beat_enemies_5";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 4000;
			diamondReward = 15;
			break;
		case enumAchievement.beatenemies_6:
			nama = "Intermediate Assassin";
			SpriteName = "beat_enemies_6";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 8000;
			diamondReward = 20;
			break;
		case enumAchievement.beatenemies_7:
			nama = "Senior Assassin";
			SpriteName = "beat_enemies_7";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 15000;
			diamondReward = 30;
			break;
		case enumAchievement.beatenemies_8:
			nama = "Big Game Assassin";
			SpriteName = "beat_enemies_8";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 30000;
			diamondReward = 40;
			break;
		case enumAchievement.beatenemies_9:
			nama = "Mastermind";
			SpriteName = "beat_enemies_9";
			numberUsedAchievement = enumNumberUsed.achievementBeatEnemies;
			goalNumber = 80000;
			diamondReward = 50;
			break;
		// Boss tiers 1 to 3 keep the default reward. Tier 4 gives 30 and tier 5 gives 50.
		case enumAchievement.beatbosses_1:
			nama = "Boss Hunter";
			SpriteName = "beat_bosses_1";
			numberUsedAchievement = enumNumberUsed.achievementBeatBosses;
			goalNumber = 10;
			break;
		case enumAchievement.beatbosses_2:
			nama = "Boss Exterminator";
			SpriteName = "beat_bosses_2";
			numberUsedAchievement = enumNumberUsed.achievementBeatBosses;
			goalNumber = 100;
			break;
		case enumAchievement.beatbosses_3:
			nama = "Boss Tracker";
			SpriteName = "beat_bosses_3";
			numberUsedAchievement = enumNumberUsed.achievementBeatBosses;
			goalNumber = 1000;
			break;
		case enumAchievement.beatbosses_4:
			nama = "Boss Assassin";
			SpriteName = "beat_bosses_4";
			numberUsedAchievement = enumNumberUsed.achievementBeatBosses;
			goalNumber = 10000;
			diamondReward = 30;
			break;
		case enumAchievement.beatbosses_5:
			nama = "Boss Slaughter";
			SpriteName = "beat_bosses_5";
			numberUsedAchievement = enumNumberUsed.achievementBeatBosses;
			goalNumber = 100000;
			diamondReward = 50;
			break;
		// Stage goals rise by 15 to 50 through tier 4 and then by 20 each up to 160 at
		// reachstage_7. reachstage_8 jumps to 1200, and the steps continue at 200 up to 3600.
		case enumAchievement.reachstage_1:
			nama = "Stage Explorer";
			SpriteName = "reach_stage_1";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 10;
			break;
		case enumAchievement.reachstage_2:
			nama = "Stage Warrior";
			SpriteName = "reach_stage_2";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 25;
			break;
		case enumAchievement.reachstage_3:
			nama = "Stage Master";
			SpriteName = "reach_stage_3";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 50;
			break;
		case enumAchievement.reachstage_4:
			nama = "Stage Lord";
			SpriteName = "reach_stage_4";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 100;
			break;
		case enumAchievement.reachstage_5:
			nama = "Stage King";
			SpriteName = "reach_stage_5";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 120;
			break;
		case enumAchievement.reachstage_6:
			nama = "Stage God";
			SpriteName = "reach_stage_6";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 140;
			break;
		case enumAchievement.reachstage_7:
			nama = "Stage Owner";
			SpriteName = "reach_stage_7";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 160;
			break;
		// From this tier on every stage entry sets its own reward: 30 through tier 16, 40 for
		// tiers 17 to 19, 50 for tiers 20 to 22, then 60 and finally 100.
		case enumAchievement.reachstage_8:
			nama = "Stage Pro";
			SpriteName = "reach_stage_8";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 1200;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_9:
			nama = "Stage Crusher";
			SpriteName = "reach_stage_9";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 1400;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_10:
			nama = "Stage Annihilator";
			SpriteName = "reach_stage_10";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 1600;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_11:
			nama = "Stage Walker";
			SpriteName = "reach_stage_11";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 1800;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_12:
			nama = "Stage Runner";
			SpriteName = "reach_stage_12";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 2000;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_13:
			nama = "Stage Diver";
			SpriteName = "reach_stage_13";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 2200;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_14:
			nama = "Stage Reacher";
			SpriteName = "reach_stage_14";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 2400;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_15:
			nama = "Stage Player";
			SpriteName = "reach_stage_15";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 2600;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_16:
			nama = "Stage Gamer";
			SpriteName = "reach_stage_16";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 2800;
			diamondReward = 30;
			break;
		case enumAchievement.reachstage_17:
			nama = "Stage Superb";
			SpriteName = "reach_stage_17";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 3000;
			diamondReward = 40;
			break;
		case enumAchievement.reachstage_18:
			nama = "You Serious?";
			SpriteName = "reach_stage_18";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 3200;
			diamondReward = 40;
			break;
		case enumAchievement.reachstage_19:
			nama = "Have you been here?";
			SpriteName = "reach_stage_19";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 3400;
			diamondReward = 40;
			break;
		case enumAchievement.reachstage_20:
			nama = "You play this far?";
			SpriteName = "reach_stage_20";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 3600;
			diamondReward = 50;
			break;
		case enumAchievement.reachstage_21:
			nama = "You got this!";
			SpriteName = "reach_stage_21";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 4000;
			diamondReward = 50;
			break;
		case enumAchievement.reachstage_22:
			nama = "C'mon Keep Playing!";
			SpriteName = "reach_stage_22";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 5000;
			diamondReward = 50;
			break;
		case enumAchievement.reachstage_23:
			nama = "Almost There!";
			SpriteName = "reach_stage_23";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 7500;
			diamondReward = 60;
			break;
		// Highest goal in the stage group, 10000, and the largest reward anywhere in the switch at
		// 100 diamonds.
		case enumAchievement.reachstage_24:
			nama = "End of the Line!";
			SpriteName = "reach_stage_24";
			numberUsedAchievement = enumNumberUsed.achievementHighestStage;
			goalNumber = 10000;
			diamondReward = 100;
			break;
		// A goal of 1 means this tier is met by the first counted rebirth. Later tiers need 3, 5,
		// 10, 25, 50, 100 and 250.
		case enumAchievement.rebirth_1:
			nama = "Game Tester";
			SpriteName = "rebirth_1";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 1;
			break;
		case enumAchievement.rebirth_2:
			nama = "Restarter";
			SpriteName = "rebirth_2";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 3;
			break;
		case enumAchievement.rebirth_3:
			nama = "Adventurer";
			SpriteName = "rebirth_3";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 5;
			break;
		case enumAchievement.rebirth_4:
			nama = "Game Expert";
			SpriteName = "rebirth_4";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 10;
			break;
		case enumAchievement.rebirth_5:
			nama = "Long Journey";
			SpriteName = "rebirth_5";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 25;
			break;
		case enumAchievement.rebirth_6:
			nama = "Time Traveller";
			SpriteName = "rebirth_6";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 50;
			break;
		case enumAchievement.rebirth_7:
			nama = "Licensed Roller";
			SpriteName = "rebirth_7";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 100;
			diamondReward = 20;
			break;
		case enumAchievement.rebirth_8:
			nama = "Rare Adventure";
			SpriteName = "rebirth_8";
			numberUsedAchievement = enumNumberUsed.rebirthCounter;
			goalNumber = 250;
			diamondReward = 30;
			break;
		// Skill tiers keep the default reward of 10 except for the last two, which give 20 and 40.
		case enumAchievement.useskills_1:
			nama = "Clicker Player";
			SpriteName = "use_skills_1";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 50;
			break;
		case enumAchievement.useskills_2:
			nama = "Active Player";
			SpriteName = "use_skills_2";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 200;
			break;
		case enumAchievement.useskills_3:
			nama = "Diligent Player";
			SpriteName = "use_skills_3";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 500;
			break;
		case enumAchievement.useskills_4:
			nama = "Expert Player";
			SpriteName = "use_skills_4";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 1000;
			break;
		case enumAchievement.useskills_5:
			nama = "Rapid Clicker";
			SpriteName = "use_skills_5";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 2500;
			break;
		case enumAchievement.useskills_6:
			nama = "Multitask Clicker";
			SpriteName = "use_skills_6";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 5000;
			break;
		case enumAchievement.useskills_7:
			nama = "Pro Clicker";
			SpriteName = "use_skills_7";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 10000;
			break;
		case enumAchievement.useskills_8:
			nama = "Master Clicker";
			SpriteName = "use_skills_8";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 20000;
			diamondReward = 20;
			break;
		case enumAchievement.useskills_9:
			nama = "Pro Master Clicker!";
			SpriteName = "use_skills_9";
			numberUsedAchievement = enumNumberUsed.achievementUseSkills;
			goalNumber = 40000;
			diamondReward = 40;
			break;
		// No medal tier overrides the reward, so all five pay the default of 10.
		case enumAchievement.havemedals_1:
			nama = "Finders";
			SpriteName = "have_medals_1";
			numberUsedAchievement = enumNumberUsed.achievementHaveMedal;
			goalNumber = 3;
			break;
		case enumAchievement.havemedals_2:
			nama = "Medal Hunter";
			SpriteName = "have_medals_2";
			numberUsedAchievement = enumNumberUsed.achievementHaveMedal;
			goalNumber = 6;
			break;
		case enumAchievement.havemedals_3:
			nama = "Inventor";
			SpriteName = "have_medals_3";
			numberUsedAchievement = enumNumberUsed.achievementHaveMedal;
			goalNumber = 10;
			break;
		case enumAchievement.havemedals_4:
			nama = "Museum Curator";
			SpriteName = "have_medals_4";
			numberUsedAchievement = enumNumberUsed.achievementHaveMedal;
			goalNumber = 15;
			break;
		case enumAchievement.havemedals_5:
			nama = "The Collector";
			SpriteName = "have_medals_5";
			numberUsedAchievement = enumNumberUsed.achievementHaveMedal;
			goalNumber = 20;
			break;
		// gold_1 is the only gold goal given as an int literal. Every later gold goal is a double
		// literal.
		case enumAchievement.gold_1:
			nama = "Gold Beggar";
			SpriteName = "gold_1";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 500000;
			break;
		case enumAchievement.gold_2:
			nama = "Gold Worker";
			SpriteName = "gold_2";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			// 5000000000000000.00 equals 5e15, and each following gold goal is written in exponent
			// form.
			goalNumber = 5000000000000000.00;
			break;
		case enumAchievement.gold_3:
			nama = "Gold Manager";
			SpriteName = "gold_3";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			// From here the gold exponents go 20, 25, 31, 38, 44, 50, 56, 62, 68 and 74. The
			// rewards stay at 10 until gold_10.
			goalNumber = 5e+20;
			break;
		case enumAchievement.gold_4:
			nama = "Gold CEO";
			SpriteName = "gold_4";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+25;
			break;
		case enumAchievement.gold_5:
			nama = "Gold Owner";
			SpriteName = "gold_5";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+31;
			break;
		case enumAchievement.gold_6:
			nama = "Gold Super Boss";
			SpriteName = "gold_6";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+38;
			break;
		case enumAchievement.gold_7:
			nama = "Gold Gates";
			SpriteName = "gold_7";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+44;
			break;
		case enumAchievement.gold_8:
			nama = "Gold City";
			SpriteName = "gold_8";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+50;
			break;
		case enumAchievement.gold_9:
			nama = "Gold Island";
			SpriteName = "gold_9";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+56;
			break;
		case enumAchievement.gold_10:
			nama = "Gold Country";
			SpriteName = "gold_10";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+62;
			diamondReward = 20;
			break;
		case enumAchievement.gold_11:
			nama = "Gold World";
			SpriteName = "gold_11";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+68;
			diamondReward = 30;
			break;
		case enumAchievement.gold_12:
			nama = "Gold Universe";
			SpriteName = "gold_12";
			numberUsedAchievement = enumNumberUsed.achievementCollectGold;
			goalNumber = 5e+74;
			diamondReward = 40;
			break;
		case enumAchievement.craftEquipment_1:
			nama = "Junior Blacksmith";
			SpriteName = "craft_equipment_1";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 5;
			diamondReward = 10;
			break;
		case enumAchievement.craftEquipment_2:
			nama = "Intermediate Blacksmith";
			SpriteName = "craft_equipment_2";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 15;
			diamondReward = 10;
			break;
		case enumAchievement.craftEquipment_3:
			nama = "Experienced Blacksmith";
			SpriteName = "craft_equipment_3";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 40;
			diamondReward = 10;
			break;
		case enumAchievement.craftEquipment_4:
			nama = "Expert Blacksmith";
			SpriteName = "craft_equipment_4";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 90;
			diamondReward = 10;
			break;
		case enumAchievement.craftEquipment_5:
			nama = "Master Blacksmith";
			SpriteName = "craft_equipment_5";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 200;
			diamondReward = 20;
			break;
		case enumAchievement.craftEquipment_6:
			nama = "Boss Blacksmith";
			SpriteName = "craft_equipment_6";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 500;
			diamondReward = 30;
			break;
		case enumAchievement.craftEquipment_7:
			nama = "Legendary Blacksmith";
			SpriteName = "craft_equipment_7";
			numberUsedAchievement = enumNumberUsed.achievementCraftEquipment;
			goalNumber = 1500;
			diamondReward = 40;
			break;
		// Side-job goals run 20, 50, 100, 350, 600, 1250 and 3000, with rewards rising from 10 to
		// 40.
		case enumAchievement.clearSideJob_1:
			nama = "Freelancer";
			SpriteName = "sidejob_1";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 20;
			diamondReward = 10;
			break;
		case enumAchievement.clearSideJob_2:
			nama = "Office Worker";
			SpriteName = "sidejob_2";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 50;
			diamondReward = 10;
			break;
		case enumAchievement.clearSideJob_3:
			nama = "Headhunter";
			SpriteName = "sidejob_3";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 100;
			diamondReward = 15;
			break;
		case enumAchievement.clearSideJob_4:
			nama = "Manager";
			SpriteName = "sidejob_4";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 350;
			diamondReward = 20;
			break;
		case enumAchievement.clearSideJob_5:
			nama = "Senior Coordinator";
			SpriteName = "sidejob_5";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 600;
			diamondReward = 20;
			break;
		case enumAchievement.clearSideJob_6:
			nama = "Big Boss";
			SpriteName = "sidejob_6";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 1250;
			diamondReward = 30;
			break;
		case enumAchievement.clearSideJob_7:
			nama = "Company Owner";
			SpriteName = "sidejob_7";
			numberUsedAchievement = enumNumberUsed.achievementClearSideJob;
			goalNumber = 3000;
			diamondReward = 40;
			break;
		}
		// Assigned after the switch so that unmatched values are recorded too. In that case the
		// instance keeps its kind but has no name.
		typeAchievement = what;
		// Runs once, after the switch, so each case can assign only the bare name. For example,
		// levelup_1 ends as "achievements/level_up_1". For an unmatched value, concatenating the
		// null name yields just the folder prefix.
		SpriteName = "achievements/" + SpriteName;
	}
}//EndClass
