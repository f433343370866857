/*
 * Supplies the English wording for the game's interface. The constructor tags the instance with
 * the English value of LanguageManager.EnumLanguage. The CreateWords override raises the inherited
 * hasConstructed flag and then calls fa once per entry, passing a first string and its English
 * text. Comment headings group the calls by feature: general labels, skills, guardians,
 * achievements, monsters, equipment, costumes and seasonal events. Multi-line texts are built in
 * the reusable locals temp and strTemp before they are passed, and a few texts splice in Tuning
 * values read at the moment CreateWords runs. The constructor does not call CreateWords, so none
 * of the fa calls happen until that method is invoked separately.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from _LanguageParent and declares no fields of its own. idx, hasConstructed and fa are
/// used here without being declared in this class, so they come from the base type. Because
/// CreateWords is an override, a call made through a _LanguageParent reference to an English
/// instance runs the body below.
/// </summary>
public class English : _LanguageParent
{
	/// <summary>
	/// Sets only the language tag. Constructing an English object performs none of the fa calls;
	/// they run only when CreateWords is called.
	/// </summary>
	public English(){
		idx = LanguageManager.EnumLanguage.English;
	}

	/// <summary>
	/// Runs straight through with no branches or loops, calling fa in the order written, each time
	/// with a first string and its English text. Calling the method again repeats every call in the
	/// same order with freshly built strings. Any Tuning value spliced into a text is read again on
	/// that call.
	/// </summary>
	public override void CreateWords(){
		// The flag is set before any fa call. If a call further down throws, the flag is already
		// true even though the later entries were never passed.
		hasConstructed = true;

		//General	
		fa("HP :","HP :");
		fa("Stage","Stage");
		fa("Gold","Gold");
		fa("Level","Level");
		fa("ATK","ATK");
		fa("Stack","Stack");
		// The first string and the text differ only in letter case. The capitalised wording lives
		// in the second argument, so editing it leaves the first string untouched.
		fa("Fight Boss","FIGHT BOSS");
		fa("OPEN MEDALS","OPEN MEDALS");
		fa("OPEN ANOTHER","OPEN ANOTHER");
		fa("CLOSE","CLOSE");
		fa("Medal Drop!!","Medal Drop!!");

		// Active Skills
		fa("Skill Point :","Skill Point :");
		fa("Cooldown :","Cooldown :");
		fa("seconds","seconds");

		// Offline Income
		fa("Offline Income","Offline Income");
		// The minute count is the literal token xxx, and the text ends at "collected" with no
		// amount; this method performs no substitution. The \n escape makes the stored text two
		// lines.
		fa("OfflineInfo","You have been Offline for xxx minutes,\nyour maid has collected");
		// Wraps the xxx token in a Unity rich-text color tag. The tag is stored as plain
		// characters and shows as colour only where the displaying text has rich text enabled.
		fa("OfflineAdditionalReward_1","Progress <color=#444444>xxx</color> Stage(s)");
		fa("OfflineAdditionalReward_2","Collect <color=#0000FF>xxx</color> Medal(s)");
		fa("THANKS","THANKS");

		// Rebirth
		fa("Rebirth","Rebirth");
		// temp is declared here and reused for later multi-line texts. The four pieces join into
		// five lines: the intro, the loss warning, a blank line from the doubled \n, the reward
		// heading, and "Rebirth Token :" with no number after it.
		string temp = "Start a new adventure from first stage.";
		temp += "\nYou will lose all of your Gold + your medals level and skills will be reset back to 1";
		temp += "\n\nAs a reward you will get";
		temp += "\nRebirth Token :";
		// The finished string is passed at this point. C# strings are immutable, so each later
		// reassignment of temp creates a new string and leaves this entry's text unchanged.
		fa("RebirthInfo",temp);
		fa("startRebirth","Start Rebirth");

		// Long Lifespan Bonus
		fa("longLifespanBonus","Long Lifespan Bonus");

		// Guardian
		fa("Guardian","Guardian");
		fa("SUMMON","SUMMON");
		fa("Current Level","Current Level");
		fa("Next Level","Next Level");
		fa("Your","Your");
		fa("Cost","Cost");
		fa("ChooseGuardian","CHOOSE A GUARDIAN");

		// Medals
		fa("STATUS","STATUS");
		fa("SKILL","SKILL");
		fa("UPGRADE","UPGRADE");

		//Reorder
		fa("Reorder Medal","Reorder Medal");
		fa("Active Medal","Active Medal");
		fa("Reserve Medal","Reserve Medal");
		// Two bullet lines held in one string and split by \n. The dashes are literal characters,
		// not list markup.
		fa("HelpReorder","- Only Active Medal used for battle\n- Drag around from Reserve to Active");

		//Option
		fa("Option","Option");
		fa("Music","Music");
		fa("SFX","SFX");
		fa("Particle","Particle");
		// The first string ShowNumber is shown as "Show Numbers". Only the second argument carries
		// the displayed spacing and plural.
		fa("ShowNumber","Show Numbers");
		fa("ON","ON");
		fa("OFF","OFF");
		fa("QuitNotification","Press once more to quit..");

		// Tutorial
		fa("TutorialStart","Hello there, thanks for trying Maid Heroes! \nSo, what is your favourite pet?");
		fa("TutorialStart_2","Awesome, me too!\nNow then, your Maid there will fight on her own.You don't need to do anything. I'll be back in a second, kay?");
		fa("Dog","Dog");
		fa("Cat","Cat");
		fa("TutorialUseSkill","Hello, me again!\nHave you used this Skill button over here, it will help your Maid do great things..");
		fa("TutorialUpgrade","Hello, it seems you have collected some Golds.\nTap there to upgrade your animal Medal");
		// The 10-15 minute wait is literal text and is not read from Tuning or any other value.
		fa("TutorialBossLose","Oops, you just fought a Boss and run out of time. Don't worry too much, close the game do something and come back in like 10-15 minutes");
		fa("TutorialBossLose_2","You can use this button to Fight the Boss again and progress the game!\nDon't tap on it now though..");
		// The counts 7 and 6 are typed into the text rather than read from Tuning, so this wording
		// does not follow any other value. The same holds for the locked-reorder text further
		// down.
		fa("TutorialReorder","Wow, you have 7 Medals!\nUnfortunately, you can only have 6 Active Medals at a time..Anyway, you can swap them there.");

		// Shop
		fa("ShopAtkMultiplier","Permanently adds 2x ATK to all medals. Can only be purchased once");
		// The numbers in these first strings (2, 12, 60) differ from the amounts in their texts
		// (3, 18, 90). Nothing in this method ties the two together, so only the second argument
		// decides the shown amount.
		fa("Shop2Medals","Get 3 random Medal");
		fa("Shop12Medals","Get 18 random Medals");
		fa("Shop60Medals","Get 90 random Medals");

		// Video
		fa("TextWatchVideo","Watch a video to get \n20 Diamonds");
		fa("WATCH","WATCH");
		fa("NoAds","No Video available");
		fa("DiamondWatchReward","Thank you for watching the video, Here's your reward!");
		fa("DiamondBuy","Thank you for your purchase!\nHere's your Diamond");

		// Sets
		fa("Home-Pet Set","Home-Pet Set");
		fa("Dog Medal","Dog Medal");
		fa("Cat Medal","Cat Medal");
		fa("Hamster Medal","Hamster Medal");
		fa("Parrot Medal","Parrot Medal");

		fa("Herbivore Set","Herbivore Set");
		fa("Bunny Medal","Bunny Medal");
		fa("Horse Medal","Horse Medal");
		fa("Panda Medal","Panda Medal");
		fa("Tortoise Medal","Tortoise Medal");

		fa("Predator Set","Predator Set");
		fa("Lion Medal","Lion Medal");
		fa("Eagle Medal","Eagle Medal");
		fa("Crocodile Medal","Crocodile Medal");
		fa("Wolf Medal","Wolf Medal");

		fa("Gigantic Set","Gigantic Set");
		fa("Elephant Medal","Elephant Medal");
		fa("Giraffe Medal","Giraffe Medal");
		fa("Whale Medal","Whale Medal");
		fa("Bear Medal","Bear Medal");

		// Unlike the other set headings, no medal entries follow Mythical Set in this block.
		fa("Mythical Set","Mythical Set");

		// Instinct Skills
		fa("Heavy Hit","Heavy Hit");
		// Skill descriptions keep xxx as a literal token, and this method never replaces it. A
		// description with no Tuning value in it is a fixed string.
		fa("Heavy Hit Desc","Increase next attack damage by xxx%");

		fa("Rapid Attack","Rapid Attack");
		// Mixes two kinds of number. The attack count comes from Tuning.skillRapidAttackCount and
		// is concatenated when this line runs, while xxx stays literal. If the member held 5, the
		// text would read "Increase Attack Speed by xxx% for 5x attacks". A later change to the
		// member shows up only after CreateWords runs again.
		fa("Rapid Attack Desc","Increase Attack Speed by xxx% for "+Tuning.skillRapidAttackCount+"x attacks");

		fa("Automatron","Automatron");
		fa("Automatron Desc","Automatically cast Active Skills and level up your Medals every second for xxx seconds");

		fa("Mimicry","Mimicry");
		fa("Mimicry Desc","Copy the last Active Skill you cast. It's power based on Mimicry's level");

		fa("Easter Egg","Easter Egg");
		// Same pattern as Rapid Attack: the duration comes from Tuning.skillEasterEggDuration, and
		// the percentage stays as xxx.
		fa("Easter Egg Desc","Increase all Gold earning by xxx% for "+Tuning.skillEasterEggDuration+" seconds");

		fa("Gallop","Gallop");
		// The duration is spliced from Tuning.skillGallopDuration, followed by a literal "
		// seconds".
		fa("Gallop Desc","Fastens the cooldown of other Active Skills by xxx% for "+Tuning.skillGallopDuration+" seconds");

		fa("Big Punch","Big Punch");
		// Here the Tuning value sits mid-sentence. With skillBigPunchDuration at 3, the text would
		// read "Increase next 3 attacks damage by xxx%".
		fa("Big Punch Desc","Increase next "+Tuning.skillBigPunchDuration+" attacks damage by xxx%");

		fa("Midas Touch","Midas Touch");
		fa("Midas Touch Desc","Increase next monster Gold drop by xxx%");

		fa("Roar","Roar");
		// The 'Predator set' named in the text is literal wording. It is not taken from the
		// Predator Set entry above, so renaming that set's text does not change this description.
		fa("Roar Desc","Increase all Predator set ATK by xxx% for "+Tuning.skillRoarDuration+" seconds");

		fa("Eagle Eye","Eagle Eye");
		// Splices two Tuning values around the single literal xxx. With a crit chance of 20 and a
		// duration of 10, it would read "Increase critical chance by 20% and critical damage by
		// xxx% for 10 seconds". The % after the first value is literal text.
		fa("Eagle Eye Desc","Increase critical chance by "+Tuning.skillEagleEyeCritChance+"% and critical damage by xxx% for "+Tuning.skillEagleEyeDuration+" seconds");

		fa("Powersurge","Powersurge");
		// The duration is read from Tuning.skillPowersurgeDuration, and the ATK percentage stays
		// as xxx.
		fa("Powersurge Desc","Increase Medal's ATK by xxx% for "+Tuning.skillPowersurgeDuration+" seconds");

		fa("Bite","Bite");
		// The x2 against Boss is literal. Stomp further down uses the same shape with the target
		// reversed to Non-Boss Monster.
		fa("Bite Desc","Increase next attack damage by xxx%, x2 damage against Boss");

		fa("Basic Instinct","Basic Instinct");
		fa("Basic Instinct Desc","Increase Medal's ATK by xxx%");

		fa("Boss Killer","Boss Killer");
		fa("Boss Killer Desc","Increase all damage by xxx% against Boss");

		fa("Lucky Seven","Lucky Seven");
		fa("Lucky Seven Desc","Increase critical chance by xxx%");
		
		fa("Richie Rich","Richie Rich");
		fa("Richie Rich Desc","Increase Gold drop by monster by xxx%");

		fa("Fast Reflex","Fast Reflex");
		fa("Fast Reflex Desc","Increase Attack Speed by xxx%");

		fa("Low Maintenance","Low Maintenance");
		fa("Low Maintenance Desc","Reduces Medal's level up cost by xxx%");

		fa("Fortune","Fortune");
		fa("Fortune Desc","Gives +xxx% chance to get 10x Gold");
		
		fa("Tracking","Tracking");
		fa("Tracking Desc","Increase Treasure Chest's spawn rate by xxx%");
		
		fa("Treasure Hunter","Treasure Hunter");
		fa("Treasure Hunter Desc","Increase Treasure Chest Gold by xxx%");
		
		fa("Impatient","Impatient");
		fa("Impatient Desc","Each attack reduces own Active Skill cooldown by xxx second(s)");
		
		fa("Constitution","Constitution");
		fa("Constitution Desc","Increase own Active Skill duration by xxx second(s)");
		
		fa("Babysitter","Babysitter");
		fa("Babysitter Desc","Reduces all Herbivore set Medal's level up cost by xxx%");
		
		fa("Long Lifespan","Long Lifespan");
		// Has the same English text as Life Instinct Desc further down. The first strings differ,
		// so editing one text leaves the other as it is.
		fa("Long Lifespan Desc","Increase Rebirth Token by xxx% after Rebirth");

		fa("Weak Spot","Weak Spot");
		fa("Weak Spot Desc","Increase critical damage by xxx%");
		
		fa("Hunter Instinct","Hunter Instinct");
		fa("Hunter Instinct Desc","Increase Medal's ATK by xxx%");

		fa("First Strike","First Strike");
		fa("First Strike Desc","If enemy is at full health, increase damage by xxx%");
		
		fa("Stomp","Stomp");
		fa("Stomp Desc","Increase next attack damage by xxx%, x2 damage against Non-Boss Monster");

		fa("Steal Gold","Steal Gold");
		// Carries two literal tokens, xxx and yyy. The 20-second duration is fixed in the text
		// rather than read from Tuning, as the timed skills above do.
		fa("Steal Gold Desc","Each attack give xxx% (yyy% on Bosses) of enemy's gold for 20 seconds");

		fa("Chest Caller","Chest Caller");
		fa("Chest Caller Desc","Your next Non-Boss enemy will be Treasure Chest");
		
		fa("Huge Impact","Huge Impact");
		// The 50% crit chance is literal and only the duration is the xxx token. This is the
		// reverse of Eagle Eye, which splices its chance from Tuning and leaves damage as xxx.
		fa("Huge Impact Desc","Increase critical chance by 50% for xxx seconds");
		
		fa("Monster Killer","Monster Killer");
		fa("Monster Killer Desc","Increase all damage by xxx% against Non-Boss Monster");
		
		fa("Offline Cable","Offline Cable");
		fa("Offline Cable Desc","Increase offline gold income by xxx%");
		
		fa("Second Hand","Second Hand");
		fa("Second Hand Desc","Gives xxx% to attack twice instantly");

		// Guardians
		fa("NinjaFox","Ninja Fox");
		fa("NinjaFoxDesc","+xxx% Attack Speed");

		fa("Twice","Twice");
		fa("TwiceDesc","+xxx% Critical chance");

		fa("Bhaal","Bhaal");
		fa("BhaalDesc","+xxx% Critical damage");

		fa("Henmez","Henmez");
		// The leading minus sign is literal text in front of the xxx token, as in the other
		// reducing guardians such as Tenjin and Nergal.
		fa("HenmezDesc","-xxx% Active Skill Cooldown");

		fa("Plutus","Plutus");
		fa("PlutusDesc","+xxx% enemy Gold");

		fa("Tenjin","Tenjin");
		fa("TenjinDesc","-xxx% medals level up cost");

		fa("Nergal","Nergal");
		fa("NergalDesc","-xxx% Boss health");

		fa("LuckyCat","Lucky Cat");
		fa("LuckyCatDesc","+xxx% Treasure Chest spawn rate");

		fa("Greedalor","Greedalor");
		fa("GreedalorDesc","+xxx% Treasure Chest gold");

		fa("Breaker","Breaker");
		fa("BreakerDesc","+xxx% ATK to all medals");

		fa("Ares","Ares");
		fa("AresDesc","+xxx% ATK to all Home-Pet set medals");

		fa("Cupid","Cupid");
		fa("CupidDesc","+xxx% ATK to all Herbivore set medals");

		fa("Artemis","Artemis");
		fa("ArtemisDesc","+xxx% ATK to all Predator set medals");

		fa("Atlas","Atlas");
		fa("AtlasDesc","+xxx% ATK to all Gigantic set medals");

		fa("Chrono","Chrono");
		fa("ChronoDesc","+xxx second(s) Boss Timer");

		fa("Goldia","Goldia");
		fa("GoldiaDesc","+xxx% offline Gold");

		// Achievement
		// 1. Levelup medals
		fa("Guide","Guide");
		// Achievement thresholds such as 100 are literal text in each description. Nothing in this
		// method links them to a stored threshold.
		fa("Guide Desc","Level up your medals 100 times");
		fa("Coach","Coach");
		fa("Coach Desc","Level up your medals 300 times");
		fa("Teacher","Teacher");
		fa("Teacher Desc","Level up your medals 700 times");
		fa("Mentor","Mentor");
		fa("Mentor Desc","Level up your medals 2000 times");
		fa("Senior","Senior");
		fa("Senior Desc","Level up your medals 5000 times");
		fa("Headmaster","Headmaster");
		// Larger thresholds carry comma separators inside the string itself, so the grouping is
		// fixed text and does not come from number formatting.
		fa("Headmaster Desc","Level up your medals 15,000 times");
		fa("Role Model","Role Model");
		fa("Role Model Desc","Level up your medals 50,000 times");

		// 2. Enemy Killed
		fa("Junior Hunter","Junior Hunter");
		// Enemy-count titles follow the same pattern as the level-up titles: a name entry, then
		// the same string plus " Desc" with its literal count.
		fa("Junior Hunter Desc","Beat 100 enemies");
		fa("Intermediate Hunter","Intermediate Hunter");
		fa("Intermediate Hunter Desc","Beat 500 enemies");
		fa("Senior Hunter","Senior Hunter");
		fa("Senior Hunter Desc","Beat 1000 enemies");
		fa("Big Game Hunter","Big Game Hunter");
		fa("Big Game Hunter Desc","Beat 2000 enemies");
		fa("Junior Assassin","Junior Assassin");
		fa("Junior Assassin Desc","Beat 4000 enemies");
		fa("Intermediate Assassin","Intermediate Assassin");
		fa("Intermediate Assassin Desc","Beat 8000 enemies");
		fa("Senior Assassin","Senior Assassin");
		fa("Senior Assassin Desc","Beat 15,000 enemies");
		fa("Big Game Assassin","Big Game Assassin");
		fa("Big Game Assassin Desc","Beat 30,000 enemies");
		fa("Mastermind","Mastermind");
		fa("Mastermind Desc","Beat 80,000 enemies");

		// 3. Boss Killed
		fa("Boss Hunter","Boss Hunter");
		fa("Boss Hunter Desc","Beat 10 Bosses");
		fa("Boss Exterminator","Boss Exterminator");
		fa("Boss Exterminator Desc","Beat 100 Bosses");
		fa("Boss Tracker","Boss Tracker");
		fa("Boss Tracker Desc","Beat 1000 Bosses");
		fa("Boss Assassin","Boss Assassin");
		fa("Boss Assassin Desc","Beat 10,000 Bosses");
		fa("Boss Slaughter","Boss Slaughter");
		fa("Boss Slaughter Desc","Beat 100,000 Bosses");

		// 4. Level Stage
		fa("Stage Explorer","Stage Explorer");
		// Stage titles pair each name with a "Reach stage" description. The stage numbers are
		// plain text, and the list order has no effect on their values.
		fa("Stage Explorer Desc","Reach stage 10");
		fa("Stage Warrior","Stage Warrior");
		fa("Stage Warrior Desc","Reach stage 25");
		fa("Stage Master","Stage Master");
		fa("Stage Master Desc","Reach stage 50");
		fa("Stage Lord","Stage Lord");
		fa("Stage Lord Desc","Reach stage 100");
		fa("Stage King","Stage King");
		fa("Stage King Desc","Reach stage 120");
		fa("Stage God","Stage God");
		fa("Stage God Desc","Reach stage 140");
		fa("Stage Owner","Stage Owner");
		fa("Stage Owner Desc","Reach stage 160");
		fa("Stage Pro","Stage Pro");
		fa("Stage Pro Desc","Reach stage 1200");
		fa("Stage Crusher","Stage Crusher");
		fa("Stage Crusher Desc","Reach stage 1400");
		fa("Stage Annihilator","Stage Annihilator");
		fa("Stage Annihilator Desc","Reach stage 1600");
		fa("Stage Walker","Stage Walker");
		fa("Stage Walker Desc","Reach stage 1800");
		fa("Stage Runner","Stage Runner");
		fa("Stage Runner Desc","Reach stage 2000");
		fa("Stage Diver","Stage Diver");
		fa("Stage Diver Desc","Reach stage 2200");
		fa("Stage Reacher","Stage Reacher");
		fa("Stage Reacher Desc","Reach stage 2400");
		fa("Stage Player","Stage Player");
		fa("Stage Player Desc","Reach stage 2600");
		fa("Stage Gamer","Stage Gamer");
		fa("Stage Gamer Desc","Reach stage 2800");
		fa("Stage Superb","Stage Superb");
		fa("Stage Superb Desc","Reach stage 3000");
		// First strings may contain punctuation such as ? or !. The description entry appends a
		// space and Desc after the punctuation.
		fa("You Serious?","You Serious?");
		fa("You Serious? Desc","Reach stage 3200");
		fa("Have you been here?","Have you been here?");
		fa("Have you been here? Desc","Reach stage 3400");
		fa("You play this far?","You play this far?");
		fa("You play this far? Desc","Reach stage 3600");
		fa("You got this!","You got this!");
		fa("You got this! Desc","Reach stage 4000");
		fa("C'mon Keep Playing!","C'mon Keep Playing!");
		fa("C'mon Keep Playing! Desc","Reach stage 5000");
		fa("Almost There!","Almost There!");
		fa("Almost There! Desc","Reach stage 7500");
		fa("End of the Line!","End of the Line!");
		fa("End of the Line! Desc","Reach stage 10,000");

		// 5. Number of Rebirth
		fa("Game Tester","Game Tester");
		// Rebirth counts use an x suffix written into the text, such as 1x. No value is read for
		// them.
		fa("Game Tester Desc","Rebirth 1x");
		fa("Restarter","Restarter");
		fa("Restarter Desc","Rebirth 3x");
		fa("Adventurer","Adventurer");
		fa("Adventurer Desc","Rebirth 5x");
		fa("Game Expert","Game Expert");
		fa("Game Expert Desc","Rebirth 10x");
		fa("Long Journey","Long Journey");
		fa("Long Journey Desc","Rebirth 25x");
		fa("Time Traveller","Time Traveller");
		fa("Time Traveller Desc","Rebirth 50x");
		fa("Licensed Roller","Licensed Roller");
		fa("Licensed Roller Desc","Rebirth 100x");
		fa("Rare Adventure","Rare Adventure");
		fa("Rare Adventure Desc","Rebirth 250x");

		// 6. Number of clicks
		fa("Clicker Player","Clicker Player");
		// These texts count skill uses even though the comment heading speaks of clicks. Only the
		// wording in the second argument is shown.
		fa("Clicker Player Desc","Use Skills 50x");
		fa("Active Player","Active Player");
		fa("Active Player Desc","Use Skills 200x");
		fa("Diligent Player","Diligent Player");
		fa("Diligent Player Desc","Use Skills 500x");
		fa("Expert Player","Expert Player");
		fa("Expert Player Desc","Use Skills 1000x");
		fa("Rapid Clicker","Rapid Clicker");
		fa("Rapid Clicker Desc","Use Skills 2500x");
		fa("Multitask Clicker","Multitask Clicker");
		fa("Multitask Clicker Desc","Use Skills 5000x");
		fa("Pro Clicker","Pro Clicker");
		fa("Pro Clicker Desc","Use Skills 10,000x");
		fa("Master Clicker","Master Clicker");
		fa("Master Clicker Desc","Use Skills 20,000x");
		fa("Pro Master Clicker!","Pro Master Clicker!");
		fa("Pro Master Clicker! Desc","Use Skills 40,000x");

		// 7. Number of types
		fa("Finders","Finders");
		// Counts of different medals are literal numbers in the text.
		fa("Finders Desc","Have 3 different Medals");
		fa("Medal Hunter","Medal Hunter");
		fa("Medal Hunter Desc","Have 6 different Medals");
		fa("Inventor","Inventor");
		fa("Inventor Desc","Have 10 different Medals");
		fa("Museum Curator","Museum Curator");
		fa("Museum Curator Desc","Have 15 different Medals");
		fa("The Collector","The Collector");
		fa("The Collector Desc","Have 20 different Medals");

		// 8. total gold
		fa("Gold Beggar","Gold Beggar");
		// Gold amounts are fixed text in the letter notation described by the Number Notation help
		// further down. This method applies no number formatting to them.
		fa("Gold Beggar Desc","Collect total of 500a gold");
		fa("Gold Worker","Gold Worker");
		fa("Gold Worker Desc","Collect total of 5e gold");
		fa("Gold Manager","Gold Manager");
		fa("Gold Manager Desc","Collect total of 500f gold");
		fa("Gold CEO","Gold CEO");
		fa("Gold CEO Desc","Collect total of 50h gold");
		fa("Gold Owner","Gold Owner");
		fa("Gold Owner Desc","Collect total of 50j gold");
		fa("Gold Super Boss","Gold Super Boss");
		fa("Gold Super Boss Desc","Collect total of 500l gold");
		fa("Gold Gates","Gold Gates");
		fa("Gold Gates Desc","Collect total of 500n gold");
		fa("Gold City","Gold City");
		fa("Gold City Desc","Collect total of 500p gold");
		fa("Gold Island","Gold Island");
		fa("Gold Island Desc","Collect total of 500r gold");
		fa("Gold Country","Gold Country");
		fa("Gold Country Desc","Collect total of 500t gold");
		fa("Gold World","Gold World");
		fa("Gold World Desc","Collect total of 500v gold");
		fa("Gold Universe","Gold Universe");
		fa("Gold Universe Desc","Collect total of 500x gold");

		// achievement Status
		fa("Completed!","Completed!");
		// The two exclamation marks belong to both the first string and the text.
		fa("ACHIEVEMENT COMPLETE!!","ACHIEVEMENT COMPLETE!!");
		
		//Monster Name
		fa("Goblin","Goblin");
		fa("Treasure Chest","Treasure Chest");
		fa("Rage Orc","Rage Orc");
		fa("Deadly Plant","Deadly Plant");
		fa("Golem","Golem");
		fa("Mutated Leech","Mutated Leech");
		fa("Slime","Slime");
		fa("White Wolf","White Wolf");
		fa("Happy Flower","Happy Flower");
		fa("Spider","Spider");
		fa("Rock Crab","Rock Crab");
		fa("Cocoon","Cocoon");
		fa("Bomberbug","Bomberbug");
		fa("Mushroom","Mushroom");
		fa("Bat","Bat");
		fa("Ghost","Ghost");
		fa("Furball","Furball");
		fa("Skeleton Warrior","Skeleton Warrior");
		fa("Mono","Mono");
		fa("Worm Eater","Worm Eater");
		fa("Spiky","Spiky");
		fa("Living Sword","Living Sword");
		fa("Walking Tree","Walking Tree");
		fa("Blue Velvet","Blue Velvet");
		fa("Yeti","Yeti");
		fa("Giant Snowman","Giant Snowman");
		fa("Jelly","Jelly");
		fa("Hopper","Hopper");
		fa("Wild Chicken","Wild Chicken");
		fa("Flying Fish","Flying Fish");
		fa("Roach","Roach");
		fa("Stone Face","Stone Face");
		fa("Hedgeboar","Hedgeboar");
		fa("Frozen Slime","Frozen Slime");
		fa("Ice Face","Ice Face");
		fa("Sea Pupper","Sea Pupper");
		fa("Iceball","Iceball");
		fa("Enchanted Spirit","Enchanted Spirit");
		fa("Blue Bird","Blue Bird");
		fa("Frozen Cocoon","Frozen Cocoon");
		fa("Necromancer","Necromancer");
		fa("Gold Golem","Gold Golem");
		fa("Tamed Wolf","Tamed Wolf");
		fa("Frogger","Frogger");
		fa("Metallore","Metallore");
		fa("Life Fairy","Life Fairy");
		fa("Unlucky Cat","Unlucky Cat");
		fa("Harpy","Harpy");
		fa("Sun Bat","Sun Bat");
		fa("Sleep Walker","Sleep Walker");

		// V0.3
		fa("EQUIPMENT","EQUIPMENT");
		fa("CRAFT NEW","CRAFT NEW");
		fa("SPEED UP","SPEED UP");
		fa("REFINE","REFINE");
		fa("CHANGE","CHANGE");
		fa("Exp","Exp");
		fa("CHANGE EQUIPMENT","CHANGE EQUIPMENT");
		fa("EquipmentEmpty","You have no Equipment.\nYou can Craft one at the main window.");
		fa("EQUIP","EQUIP");
		fa("CraftingFinished","Tap to collect");
		fa("LOCKED","LOCKED");
		// The text ends with "Stage" followed by a trailing space and no stage number. The space
		// is part of the stored string.
		fa("LockedInfo","Unlocked after beat\nStage ");
		fa("CRAFTING COMPLETE","CRAFTING COMPLETE");
		fa("Not enough diamonds","Not enough diamonds");
		fa("REFINE MATERIALS","REFINE MATERIALS");
		fa("CANCEL","CANCEL");
		fa("CRAFTING","CRAFTING");
		fa("craftingInfo","Choose how long you wanted to craft equipment.\nYou will get better equipment if you choose longer hours.");
		fa("1 Hour","1 Hour");
		// Only the English text is pluralised; the first string stays "4 Hour", as does "8 Hour".
		fa("4 Hour","4 Hours");
		fa("8 Hour","8 Hours");
		
		fa("Equipment Bonus","Equipment Bonus");
		// Equipment bonus labels use first strings prefixed with Equip. Their texts are short stat
		// names, and several of them match the maid stat labels further down.
		fa("EquipGoldDrop","Enemy Gold");
		fa("EquipRebirthPoint","Rebirth Token");
		fa("EquipFortunaChance","10x Gold chance");
		fa("EquipTreasureChestSpawn","Treasure Chest spawn");
		fa("EquipTreasureChestGold","Treasure Chest Gold");
		fa("EquipCriticalChance","Critical chance");
		fa("EquipCriticalDamage","Critical damage");
		fa("EquipBossTimer","Boss Timer");
		fa("EquipMonsterKiller","Damage to Non-Boss Monster");
		fa("EquipBossKiller","Damage to Boss");
		fa("EquipAttackSpeed","Attack Speed");
		fa("EquipOfflineGold","Offline Gold");
		fa("EquipCraftingTime","Equipment craft time");

		//Equipment's base name, prefix and suffix names
		// Equipment base Name
		fa("Battle Axe","Axe");
		fa("Bo Staff","Bo Staff");
		fa("Club","Club");
		fa("Cutlass","Cutlass");
		fa("Gladius","Gladius");
		fa("Great Sword","Great Sword");
		fa("Hammer","Hammer");
		fa("Katana","Katana");
		fa("Kitchen Knife","Kitchen Knife");
		fa("Kunai","Kunai");
		fa("Lance","Lance");
		fa("Long Scythe","Long Scythe");
		fa("Long Sword","Long Sword");
		fa("Nunchaku","Nunchaku");
		fa("Pocket Knife","Pocket Knife");
		fa("Sai","Sai");
		fa("Scimitar","Scimitar");
		fa("Short Dagger","Short Dagger");
		fa("Shuriken","Shuriken");
		fa("Toothbrush","Toothbrush");

		// Equipment Prefix 
		fa("Burning","Burning");
		fa("Sonic","Sonic");
		fa("Richie","Richie");
		fa("Gaia","Gaia");
		fa("Battle","Battle");
		fa("AFK","AFK");
		fa("Support","Support");

		fa("Lucky","Lucky");
		fa("Powerful","Powerful");
		fa("Deadly","Deadly");
		fa("Taboo","Taboo");
		fa("Lazy","Lazy");
		fa("Mystic","Mystic");
		fa("Unreal","Unreal");
		fa("Heavy","Heavy");
		fa("Sharp","Sharp");
		fa("Awkward","Awkward");

		// Equipment Suffix
		fa("of Greed","of Greed");
		fa("of Souls","of Souls");
		fa("of Luck","of Luck");
		fa("of Discovery","of Discovery");
		fa("of Harmony","of Harmony");
		fa("of Willpower","of Willpower");
		fa("of Pain","of Pain");
		fa("of Ignorance","of Ignorance");
		fa("of Amazon","of Amazon");
		fa("of Honour","of Honour");
		fa("of Haste","of Haste");
		fa("of Success","of Success");
		fa("of Heat","of Heat");

		//Tutorial
		fa("TutorialRebirth","You have unlocked <i>Rebirth</i> !\nIf you feel like you're progressing too slow, you can use <i>Rebirth</i> to start-over and gains more power!");
		fa("TutorialGuardian","You have unlocked <i>Guardian</i>\nAfter rebirth, you can spend the points here to summon Guardians or you can keep them and get an extra ATK bonus.");
		fa("TutorialEquipment","You have unlocked <i>Equipment</i>\nIt will boost your ATK even more!");
		fa("TutorialEquipment_2","Tap here to start crafting new equipment. After it's finished you can equip it.");

		//Others
		fa("NotLearned","(not learned)");
		fa("Online Save","Online Save");
		// strTemp is a second reusable local, built separately from temp. The first piece ends in
		// a doubled \n, so the help has two paragraphs separated by a blank line.
		string strTemp = "Maid Heroes will occasionally backup your save game on Cloud IF you logged in to your Google Account. \n\n";
		strTemp += "This backup saves will only be used if you accidentaly uninstall the game or change your phone and logging in with your google account in another phone.";
		fa("Help Online Save",strTemp);
		fa("TextWatchVideoATK","Watch a video to gain ATK x2 for 6 hours");
		fa("TextWatchVideoGold","Watch a video to gain Gold x2 for 6 hours");
		fa("Hour","Hour");
		fa("Hours","Hours");

		// v0.31 updates
		temp = "Choose how you wanted to upgrade or level up your medal :";
		temp+="\n";
		// Each mode gets a heading line, a skill line, and a blank line made by the bare "\n"
		// pieces. The x1, x2 and MAX labels are literal text.
		temp+="\nx1) Default mode, upgrade medal one by one. 5 upgrades will increase medal level by 1";
		temp+="\nSkill Upgrade by 1";
		temp+="\n";
		temp+="\nx2) Level UP mode, the level up button will cost and do 5 upgrades at once. So it's like press the button 5 times";
		temp+="\nSkill Upgrade up to 5 times";
		temp+="\n";
		temp+="\nMAX) Maximum mode, the level up button will cost whatever Gold you have.";
		temp+="\nSkill Upgrade uses all Skill Points";
		fa("Help Medal Levelup",temp);
		fa("Medal Button Level UP","Medal Button Level UP");
		fa("Medal Button","Medal Button");
		fa("CHANGE COSTUME","CHANGE COSTUME");
		fa("ACTIVE","ACTIVE");
		fa("Pink Maid","Pink Maid");
		fa("Pink Maid Desc","Given to her by a sadistic looking maid from a cafe in Japan");
		fa("Beater","Beater");
		fa("Beater Desc","Once used by the strongest VR gamer that manages to beat the game");
		fa("BeaterShop","Beater Costume. Can only be purchased once.");

		fa("MAID STATS","MAID STATS");
		fa("Attack Speed","Attack Speed");
		fa("Average DPS","Average DPS");
		fa("Critical Chance","Critical Chance");
		fa("Critical Damage","Critical Damage");
		// The first string "Monster Gold" is shown as "Enemy Gold", matching the wording used for
		// EquipGoldDrop.
		fa("Monster Gold","Enemy Gold");
		fa("Treasure Chest rate","Treasure Chest rate");
		fa("Treasure Chest Gold","Treasure Chest Gold");
		fa("Boss Timer","Boss Timer");
		fa("Chance to get 10x Gold","Chance to get 10x Gold");
		fa("Offline Gold","Offline Gold");
		fa("Monster Killed","Monster Killed");
		fa("Boss Killed","Boss Killed");
		fa("Highest Stage","Highest Stage");
		fa("Rebirth Times","Rebirth Times");

		fa("AchievementLockedText","Unlocked after clearing an achievement");
		fa("GuardianLockedText","Unlocked after Rebirth, which is available after beat Stage 50");
		fa("ReorderLockedText","Unlocked after owning 7 or more medals");
		fa("ATKBonuses","ATK Bonus");
		// Reassigned with =. The text mixes literal multipliers (x2 at level 50, x4 at level 100)
		// with one Tuning value. If multiplierDamageStack held 1.5, the middle paragraph would end
		// "by x1.5". The value is converted by ordinary string concatenation when this line runs.
		temp = "Every 50 levels,\nthis medal get ATK multiplier.\nx2 at level 50, x4 at level 100 etc";
		temp+="\n\n";
		temp+="Each Stack (starts at 2nd stacks) will gives this medal gives additional ATK multiplier by x"+Tuning.multiplierDamageStack;
		temp+="\n\n";
		temp+="Exception for Harmony Set, they have ATK multiplier of x1 for each medal stacks";
		fa("helpATKBonuses",temp);
		// The first string says "Offline Mode" but the text says "Slow Internet". The help entry
		// built next keeps the Offline Mode naming with a Help prefix.
		fa("Offline Mode","Slow Internet");
		// strTemp is reassigned with =, so the online-save help built earlier does not carry into
		// this text. The three paragraphs are separated by doubled \n pieces.
		strTemp = "Slow Internet mode will disables your Google Play Games Achievements and Leaderboard progress. Hopefully it can preserve your battery a little bit longer.";
		strTemp+="\n\n";
		strTemp+="However, it will not disables the banner and you can still watch videos to gain rewards.";
		strTemp+="\n\n";
		strTemp+="Notes from Developers: Turn this OFF whenever possible. We always see the leaderboards, if we see lots of players at higher levels, we will add more features for late game. Otherwise, we just add features for new players :D";
		fa("Help Offline Mode",strTemp);
		fa("Blue Jacket","Blue Jacket");
		fa("Blue Jacket Desc","Comfortable Jacket used by a professional mangaka who never leaves her room");

		// v0.5 Updates
		fa("LevelUpMedal","Level up medal aaa times");
		fa("BeatEnemies","Beat aaa Enemies");
		fa("BeatBosses","Beat aaa Bosses");
		fa("CraftEquipment","Craft aaa Equipments");
		fa("UseSkills","Use Skills aaa times");
		fa("DoCriticalDamage","Do critical damage aaa times");
		fa("OfflineMinutes","Offline for aaa minutes");
		fa("FinishOtherJob","Finish Other Side-Jobs aaa times");
		fa("TutorialJob","You have unlocked <i>Side-Job</i>\nYou can do some side-job to get additional golds or even diamonds");
		fa("Refresh Side-Job","Refresh Side-Job");
		// The 8-hour interval is literal text, and only the wait length is the aaa token.
		fa("Refresh Side-Job Help","You can change Side-Job\nevery 8 hours.\n\nWait for aaa minutes");

		fa("BlueJacketShop","Blue Jacket Costume. Can only be purchased once.");
		fa("Instant Rebirth","Instant Rebirth");
		fa("Instant Rebirth Info","Instant Rebirth will grants you the Rebirth Tokens without resetting your stage progress or medal levels.\n\nIn short, you can continue playing and get the Rebirth Tokens.");
		fa("INSTANT REBIRTH","INSTANT REBIRTH");
		fa("Refine Stone","Refine Stone");
		// Reads Tuning.ExpRefineStone when this line runs. The Refine Stone shop text further down
		// reads the same member, so both show one number after a single CreateWords call.
		fa("Refine Stone Desc","Used to Refine equipments, gives +"+Tuning.ExpRefineStone+" exp at all levels");
		
		fa("Equipment Crafted","Equipment Crafted");
		fa("Junior Blacksmith","Junior Blacksmith");
		fa("Junior Blacksmith Desc","Craft 5 Equipments");
		fa("Intermediate Blacksmith","Intermediate Blacksmith");
		fa("Intermediate Blacksmith Desc","Craft 15 Equipments");
		fa("Experienced Blacksmith","Experienced Blacksmith");
		fa("Experienced Blacksmith Desc","Craft 40 Equipments");
		fa("Expert Blacksmith","Expert Blacksmith");
		fa("Expert Blacksmith Desc","Craft 90 Equipments");
		fa("Master Blacksmith","Master Blacksmith");
		fa("Master Blacksmith Desc","Craft 200 Equipments");
		fa("Boss Blacksmith","Boss Blacksmith");
		fa("Boss Blacksmith Desc","Craft 500 Equipments");
		fa("Legendary Blacksmith","Legendary Blacksmith");
		fa("Legendary Blacksmith Desc","Craft 1500 Equipments");

		// v0.51 updates
		fa("Enhanced Weapons","Enhanced Weapons");
		// The 10-second duration is literal here, unlike the earlier timed skills that splice
		// theirs from Tuning.
		fa("Enhanced Weapons Desc","Increase all Equipments ATK bonus by xxx% for 10 seconds");
		fa("Smelting","Smelting");
		fa("Smelting Desc","Produce a Refine Stone");	
		fa("Cheat Day","Cheat Day");
		fa("Cheat Day Desc","Reduces next Active Skill cooldown by xxx%");
		fa("Double Salary","Double Salary");
		fa("Double Salary Desc","Doubles next Side-Job reward");
		fa("Farm Instinct","Farm Instinct");
		fa("Farm Instinct Desc","Increase Gold drop by monster by xxx%");
		fa("High Heat","High Heat");
		fa("High Heat Desc","Reduce Equipment crafting time by xxx%");
		fa("Weaponry","Weaponry");
		fa("Weaponry Desc","Increase Refine Equipment exp by xxx%");
		fa("Poultry","Poultry");
		fa("Poultry Desc","Reduces all Livestock set Medal's level up cost by xxx%");
		fa("Fast Check","Fast Check");
		fa("Fast Check Desc","Each attack reduces Refresh Side-Job timer by xxx second(s)");
		
		fa("Livestock Set","Livestock Set");
		fa("Chicken Medal","Chicken Medal");
		fa("Pig Medal","Pig Medal");
		fa("Sheep Medal","Sheep Medal");
		fa("Cow Medal","Cow Medal");

		fa("ShopRefineStone","Get 1 Refine Stone, gives "+Tuning.ExpRefineStone+" Exp to Equipment");
		fa("BeatTreasureChest","Beat Treasure Chest aaa times");
		fa("WatchAdsSideJob","Watch a video\nto refresh Side-Job");
		// Carries the literal tokens DamageBefore and DamageAfter, the latter inside a blue color
		// tag. The runs of spaces around "to" are part of the text.
		fa("cashDoubleATKThanks","Thank you for your Purchase!\nYour ATK has increased\n\nDamageBefore    to    <color=blue>DamageAfter</color>");
		// Same English text as ShopAtkMultiplier near the top of the method. The first strings
		// differ, so each must be edited on its own.
		fa("CashDoubleAttack","Permanently adds 2x ATK to all medals. Can only be purchased once");
		fa("JobDone","Side-Job finished");
		fa("ShopGoldMultiplier","Permanently adds 2x Enemy Gold. Can only be purchased once.");
		fa("Double ATK","Double ATK");
		fa("Double Enemy Gold","Double Enemy Gold");
		// The tokens here are NumbBefore and NumbAfter, each followed by a literal %. The ATK
		// version on the next line has no %.
		fa("infoDoubleEnemyGold","Your Enemy Gold has increased\n\nNumbBefore%    to    <color=blue>NumbAfter%</color>");
		fa("infoDoubleATK","Your ATK has increased\n\nNumbBefore    to    <color=blue>NumbAfter</color>");

		fa("LastGirlsCostume","Last Girls' Uniform");
		fa("LastGirlsCostume Desc","Army Uniform for girls all ages, suitable for Post-Apocalyptic world with your best friend");
		fa("LastGirlsShop","Last Girls' Uniform Costume. Can only be purchased once.");

		fa("YamabukiCostume","Yamabuki Uniform");
		fa("YamabukiCostume Desc","Yamabuki high school famous for their art department, there's even a small apartment named Hidamari just across the street.");
		fa("YamabukiShop","Yamabuki high-school Uniform Costume. Can only be purchased once.");

		fa("Costumes Owned","Costumes Owned");
		fa("ATK Bonus","ATK Bonus");

		fa("Freelancer","Freelancer");
		fa("Freelancer Desc","Clear Side-Job 20x");
		fa("Office Worker","Office Worker");
		fa("Office Worker Desc","Clear Side-Job 50x");
		fa("Headhunter","Headhunter");
		fa("Headhunter Desc","Clear Side-Job 100x");
		fa("Manager","Manager");
		fa("Manager Desc","Clear Side-Job 350x");
		fa("Senior Coordinator","Senior Coordinator");
		fa("Senior Coordinator Desc","Clear Side-Job 600x");
		fa("Big Boss","Big Boss");
		fa("Big Boss Desc","Clear Side-Job 1250x");
		fa("Company Owner","Company Owner");
		fa("Company Owner Desc","Clear Side-Job 3000x");
		fa("ShopLotsGold","Get xxx golds");
		fa("Valkyrie","Valkyrie");
		fa("ValkyrieDesc","+xxx% Rebirth Token");
		fa("Valkyrie Blessing","Valkyrie Blessing");
		fa("Virtue","Virtue");
		fa("VirtueDesc","-xxx% Summon Guardian cost");

		// v0.52 update
		fa("RE-ROLL EQUIPMENT","RE-ROLL EQUIPMENT");
		fa("RE-ROLL","RE-ROLL");
		fa("RE-ROLL INFO","Re-roll equipment change your equipments suffix and prefix which will affect its stats.\n\nYou keep its main name, level, exp and color.\n\nIn case you're wondering, Re-roll will not change equipments Set and image");

		fa("Pinky Soldier","Pinky Soldier");
		fa("Pinky Soldier Desc","Combat uniform that dyed dusky pink, worn by a former winner of Squad Jam event!");
		fa("PinkySoldierShop","Pinky Soldier Costume. It's Free! Can only be taken once.");

		fa("TextWatchAdsOffline","WATCH VIDEO\nFOR 2X GOLD");
		fa("OPEN ALL","OPEN ALL");
		fa("NumberNotation","Number Notation");
		// temp is reassigned with = again. The examples "2a is 2000" and "2e3 is 2000" are literal
		// explanations and are not generated here.
		temp = "This option changes all numbers shown in screen, choose what you prefer.";
		temp+="\n\n1abc : Default mode, notation in numbers will be using alphabet per thousands. Example : 2a is 2000";
		temp+="\n\n1e10 : Scientific mode, notation in numbers will be using mathematic scientific notation. Example : 2e3 is 2000";
		fa("Help NumberNotation",temp);

		// The first strings name Weapon Set while the texts drop the word Weapon, so a Sharp
		// Weapon Set entry shows as "Sharp Set".
		fa("Sharp Weapon Set","Sharp Set");
		fa("Blunt Weapon Set","Blunt Set");
		fa("Pocket Weapon Set","Pocket Set");

		fa("Cricket Bat","Cricket Bat");
		fa("Bone Club","Bone Club");
		fa("Tonfa","Tonfa");
		// The first string names the pistol model, while the shown text is the generic "Handgun".
		fa("M1911 Pistol","Handgun");
		fa("Takecopter","Takecopter");


		// v0.6 Updates
		fa("Set Locked","Equipment Set Bonus unlocked after stage "+Tuning.levelReqEquipmentSet);
		fa("RATE US","RATE US");
		fa("Rate and review","Rate and review Maid Heroes and get 100 diamonds !!\nPlease give us good star, if it is not too much...");
		fa("ThanksReview","Thank you for your rating, you are the best!\nHere's your 100 diamonds");
		
		fa("ShopRebornMultiplier","Permanently adds +100% Rebirth Token. Can only be purchased once.");
		fa("Double Rebirth Token","Double Rebirth Token");
		fa("infoDoubleRebornToken","Your Rebirth Token has increased by 100%");
		
		fa("Harmony Set","Harmony Set");
		fa("Yin Fish Medal","Yin Fish Medal");
		fa("Yang Fish Medal","Yang Fish Medal");

		fa("Sunshine","Sunshine");
		fa("Sunshine Desc","Upgrade all Harmony sets medals level 1x");

		fa("Life Instinct","Life Instinct");
		fa("Life Instinct Desc","Increase Rebirth Token by xxx% after Rebirth");
		fa("Life Instinct Bonus","Life Instinct Bonus");

		fa("Death Instinct","Death Instinct");
		fa("Death Instinct Desc","Increase Medal's ATK by xxx%");

		fa("Prosperity","Prosperity");
		fa("Prosperity Desc","Increase Gold drop by monster by xxx%");

		fa("Negotiation","Negotiation");
		fa("Negotiation Desc","Increase Gold reward from Side-Job by xxx%");

		fa("Full Moon","Full Moon");
		fa("Full Moon Desc","Increase all Harmony set ATK by xxx% for 10 seconds");

		fa("Suffer","Suffer");
		fa("Suffer Desc","Reduce Non-Boss monster HP by xxx%");

		fa("RedCell","Red-Cell Courier");
		fa("RedCell Desc","Standard uniform used by Red-Cell Courier delivery. Comfortable enough to transport oxygen to all body parts!");
		fa("RedCellShop","Red-Cell Courier Costume. Can only be purchased once.");

		fa("ALL","ALL");
		fa("REFINE STONE SELECTOR","REFINE STONE SELECTOR");
		// temp is reassigned with =. The first piece ends in a doubled \n, so the two sentences
		// form separate paragraphs. The 20/50 counts are literal.
		temp = "This menu used when you have too many Refine Stones. \n\n";
		temp+="By clicking any of the buttons below, you will automatically Select your first 20/50 Refine Stones or simply select ALL of them.";
		fa("REFINE STONE SELECTOR INFO",temp);

		fa("Language","Language");


		// V0.7 Halloween Update
		fa("HALLOWEEN EVENT","HALLOWEEN EVENT");
		fa("HALLOWEEN INFO","Collect all Halloween Decorations and trade it below");
		fa("TRADE","TRADE");
		
		fa("Pumpkin","Pumpkin");
		fa("Candy","Candy");
		fa("Witch Hat","Witch Hat");
		fa("OfflineAdditionalReward_halloween","Collect <color=#FF8800>xxx</color> Halloween Decoration(s)");
		
		// The event dates and the 5% drop chance are literal text. Nothing here reads them from
		// another value, so moving the event means editing this string by hand.
		temp="Halloween Event starts at 20 October 00:00 - 20 November 23:59";
		temp+="\nDuring this event, all Bosses starting at Stage 50, will drop 3 type of Halloween Decorations. Which is Pumpkin, Candy and Witch Hat.";
		temp+="\nYou can trade these 3 Decorations into a lot of awesome rewards!";
		temp+="\n\nTo prevent spam at lower stages. At Stage 50, the drop chances is only 5%. Drop chance will increase as you climb higher stages, not gonna tell you how much though ^^v";
		temp+="\n\nAlso, prices for repeatable trade items will increase everytime you trade for one.";
		temp+="\n\nGood Luck and maybe, Happy Halloween! Devs here never actually experienced Halloween T_T";
		fa("HALLOWEEN EVENT DESC",temp);

		fa("LittleWitchCostume","Little Witch");
		fa("LittleWitchCostume Desc","Official witch uniform for a Magical Academy. Suitable for little girls that are learning magic but doesn't have any magical background.");
		fa("LittleWitchCostumeShop","Little Witch Costume. Can only be traded once.");

		fa("GoldWeaponShop","Get a random Gold Equipment, which has 5x ATK more than White. Can only be traded once.");
		fa("PurpleWeaponShop","Get a random Purple Equipment, which has 3x ATK more than White. Can only be traded once.");
		
		fa("DiamondHalloweenShop","Get 10 Diamonds");
		fa("RebirthTokenHalloweenShop","Get 30 Rebirth Token");

		fa("HALLOWEEN VIDEO REWARD","HALLOWEEN VIDEO REWARD");
		fa("HalloweenWatchVid","Watch video to get 3 of all Decorations");
		fa("Cannot trade again","Cannot trade again");
		fa("DAILY OFFER","DAILY OFFER");
		fa("DAILY OFFER INFO","Watch a quick Video\nto get these rewards!");
		fa("DAILY OFFER REWARD","DAILY OFFER REWARD");
		fa("YES!","YES!");
		fa("NO","NO");

		fa("Quick Rebirth","Quick Rebirth");
		fa("Quick Rebirth Info","You found our little secret!\n\nContinue to do Quick Rebirth. \nIt's the same as normal Rebirth but without yellow screen.");
		fa("CONTINUE","CONTINUE");

		// V0.8 Update and V1.0 without Edit Team
		fa("Edit Team Locked","Edit Team Locked");
		fa("Edit Team Info","Edit Team unlocked when you have 10 medals or more");
		fa("Edit Team","Edit Team");
		// temp is reassigned with = and built into three paragraphs, each separated by a doubled
		// \n.
		temp = "Setup 4 Medal Teams that you like and instantly swap in all of your Active Medals";
		temp+="\n\nEach team is locked by default. To unlock it, simply tap it and watch a quick Video.. And Voila, it will be permanently available forever!";
		temp+="\n\nFair enough, right!";
		fa("Edit Team Desc",temp);
		// The required team size of six is literal text and does not read any member.
		fa("Edit Team Help","Note: Your Team need to have EXACTLY 6 Medals.");
		fa("EDIT","EDIT");
		fa("EDIT TEAM TITLE","EDIT TEAM");
		fa("TEAM","TEAM");

		fa("Whistle","Whistle");
		// The cap of 999 is literal, as is the 999 in the PHASE 2 text further down. The \n puts
		// the cap on its own line.
		fa("Whistle Desc","Increase Medals Instinct passive skill maximum level by 1\n(Max level 999)");
		fa("USE","USE");
		fa("WhistleShop","Get 1 Whistle. Whistle can be used to increase Medals Instinct skills max level by 1");

		fa("Grecow","Grecow");
		fa("GrecowDesc","+xxx% ATK to all Livestock set medals");
		fa("Luna","Luna");
		fa("LunaDesc","+xxx% ATK to all Harmony set medals");


		// v1.0 Update
		fa("Craft 1 hour","Craft 1 hour");
		fa("Craft 4 hours","Craft 4 hours");
		fa("Craft 8 hours","Craft 8 hours");

		fa("White Equipment","White Equipment");
		fa("Green Equipment","Green Equipment");
		fa("Blue Equipment","Blue Equipment");
		fa("Purple Equipment","Purple Equipment");
		fa("Gold Equipment","Gold Equipment");
		fa("shopNoMoreAdsThanks","Thank you for your Purchase!\nYou can freely get any bonuses without watching videos.");
		fa("shopNoMoreAds","Remove all Ads: Video and Banner. No need to watch Videos to get bonuses anymore");

		fa("Pet Food","Pet Food");
		fa("Pet Food Desc","Permanently increase Medal Base Level by 1. After Rebirth, Medal level will reset to Base Level.");
		fa("Milk","Milk");
		fa("Milk Desc","Increase Medal Stack by 4");
		fa("Toy Bone","Toy Bone");
		fa("Toy Bone Desc","[Home-Pet Set only] Increase Medal Stack damage multiplier by 0.1");
		fa("Toy Leaf","Toy Leaf");
		fa("Toy Leaf Desc","[Herbivore Set only] Increase Medal Stack damage multiplier by 0.1");
		fa("Toy Claw","Toy Claw");
		fa("Toy Claw Desc","[Predator Set only] Increase Medal Stack damage multiplier by 0.1");
		fa("Toy Meat","Toy Meat");
		fa("Toy Meat Desc","[Livestock Set only] Increase Medal Stack damage multiplier by 0.1");
		fa("Toy Crab","Toy Crab");
		fa("Toy Crab Desc","[Harmony Set only] Increase Medal Stack damage multiplier by 0.1");
		fa("Toy Light","Toy Light");
		fa("Toy Light Desc","[Gigantic Set only] Increase Medal Stack damage multiplier by 0.1");

		fa("ShopItemLockedText","Unlocked after Rebirth 2x (Rebirth is available after beat Stage 50) ");

		fa("Blue Equipment Desc","Equipment with Medium Quality");
		fa("Purple Equipment Desc","Equipment with High Quality");
		fa("Gold Equipment Desc","Equipment with Superb Quality");

		fa("ITEM SHOP","ITEM SHOP");
		fa("Next items on","Next items on");

		// V1.1 update
		fa("PHASE 2","PHASE 2");
		// The guardian names in the second piece are typed out as a list, not taken from the
		// guardian entries above. Changing the text of a guardian such as Plutus leaves this list
		// unchanged.
		temp = "You have unlocked Guardian's Power!\nThese following Guardians have maximum level increased to 999\n\n";
		temp+="Bhaal, Plutus, Greedalor, Ares, Cupid, Artemis, Atlas, Goldia, Valkyrie, Grecow and Luna";
		fa("PHASE 2 DESC",temp);


		// V1.1.1 Christmas
		fa("RedSanta","Red Santa");
		fa("RedSanta Desc","Cute santa clothes that is popular among young girls. Perfect to wear on Christmas day!");

		fa("SnowWinter","Snow Winter");
		fa("SnowWinter Desc","Warm and comfortable winter clothes. Popularized by a school idols who wear it in one of their songs.");
		
		fa("CHRISTMAS BUNDLE PURCHASES","CHRISTMAS BUNDLE PURCHASES");
		fa("LATER","LATER");
		fa("Diamond","Diamond");
		// The deadline is literal text and does not follow any other value; the Lunar New Year
		// bundle text near the end works the same way.
		fa("ChristmasBundleAvailable","Available until 24 Dec 2018 23:59");

		fa("CHRISTMAS EVENT","CHRISTMAS EVENT");
		fa("ChristmasEventHelp","Choose time to produce toys");

		fa("2 HOURS","2 HOURS");
		fa("4 HOURS","4 HOURS");
		fa("8 HOURS","8 HOURS");
		fa("12 HOURS","12 HOURS");

		fa("1 Toy","1 Toy");
		// Only the texts are pluralised: "3 Toy" is shown as "3 Toys", while "1 Toy" stays
		// singular.
		fa("3 Toy","3 Toys");
		fa("7 Toy","7 Toys");
		fa("12 Toy","12 Toys");

		// temp is reassigned with = for the Christmas help. The toy count of 36 is repeated
		// literally here and in "Toys unlocked text" further down, which shows xxx/36.
		temp = "Christmas Event starts at 10 Dec 00:00 - 24 Dec 23:59";
		temp+="\n\nSanta's Toy Factory is in chaos, all of Santa's dwarves are sick and cannot work to make Toys for kids. \nHelp Santa make 36 different toys.";
		temp+="\n\nYou can produce a toy by choosing one of the produce buttons on Event window. For every 3 different toys, there's a reward waiting for you. Don't forget to collect your reward.\n\nNote: Duplicate toys do not count, you will need to produce 36 different toys to collect all the rewards!";
		fa("CHRISTMAS EVENT HELP",temp);
		fa("Producing","Producing");
		fa("COMPLETE","COMPLETE");
		fa("Finish","Finish");
		fa("Check Reward","Check Reward");

		fa("ProduceToys","Produce xxx toys");
		fa("random medals","Random Medals");
		fa("random medal items","Random Medal Items");
		// The first string "Quick Rebirth Ticket" is shown as "Instant Rebirth Ticket". Its help
		// entry further down keeps the same first string with " help" appended.
		fa("Quick Rebirth Ticket","Instant Rebirth Ticket");

		fa("Claim","Claim");
		fa("CLAIM REWARD","CLAIM REWARD");


		// Help entries append a lower-case " help" to the first string of the entry they explain,
		// unlike the " Desc" suffix used for skills and achievements.
		fa("random medals help","Random Medals that you got each 5 stages. Each duplicate medals will increase stack ATK multiplier.");
		fa("Blue Equipment help","Equipment with Medium Quality.\nEquipment unlock after passing stage 80");
		fa("Purple Equipment help","Equipment with High Quality.\nEquipment unlock after passing stage 80");
		fa("Diamond help","Diamond is a premium currency in-game and can be used for a lot useful things");
		fa("random medal items help","Medal items is a consumable and can be used to increase your medals Power");
		fa("Quick Rebirth Ticket help","Use it to do Instant Rebirth without using your precious Diamonds.\nInstant Rebirth available after passing stage 50");
		fa("Toys unlocked text","Toys produced xxx/36");

		fa("Dalmatian Medal","Dalmatian Medal");

		// V1.1.2 QoL Update
		fa("Loud Bark","Loud Bark");
		fa("Loud Bark Desc","Upgrade all Home-Pet set medals level 1x");
		fa("Home Alone","Home Alone");
		fa("Home Alone Desc","Increase all Home-Pet set medals ATK by xxx%");

		fa("Fast Forward","Fast Forward");
		// The rule "half of your highest stage" is only wording. This method computes no stage,
		// and xxx stays literal.
		fa("Fast Forward Desc","After Rebirth, you start at stage xxx instead (max stage: half of your highest stage)");

		fa("SmallNinja","Small Ninja");
		fa("SmallNinja Desc","Ninja robes worn by ninja in-training back in the old times. Reminder to not be afraid of frogs!");
		fa("SmallNinjaShop","Small Ninja Costume. Can only be purchased once.");

		// V1.1.3
		fa("Unique Medals","Unique Medals");
		fa("Year 2019 Pig Medal","Year 2019 Pig Medal");
		fa("Spesial Event Set","Spesial Event Set");
		fa("Happy New Year","Happy New Year");
		fa("Happy New Year Desc","Get xxx% of enemy's gold");
		fa("Event Instinct","Event Instinct");
		fa("Event Instinct Desc","Increase Gold drop by monster by xxx%");
		fa("Lucky Point","Lucky Point");
		fa("Lucky Point Desc","Get xxx% of enemy's gold every time you use any Active Skill");

		fa("LuckyFighterCostume","Lucky Fighter");
		fa("LuckyFighterCostume Desc","Red the lucky color. Perfect to use it on spesial occassions like Lunar New Year! ");
		fa("LuckyFighterCostumeShop","Lucky Fighter Costume. Can only be purchased once.");

		fa("LunarNewYearBundleAvailable","Available until 18 Feb 2019 23:59");
		fa("LUNAR NEW YEAR BUNDLE PURCHASES","LUNAR NEW YEAR BUNDLE PURCHASES");
		// This is the last call. The method returns nothing and does no final step, since
		// hasConstructed was already set before the first entry.
		fa("Get Event Pig Medal","Get Event Pig Medal");
	}
}
