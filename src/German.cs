/*
 * German display texts for the game's language system. The class plugs into _LanguageParent and
 * tags itself with the German member of LanguageManager.EnumLanguage when it is built. Its
 * CreateWords method then passes a long run of key-and-text pairs to the inherited fa method, in
 * source order. The first argument of each pair is an English phrase or an identifier-like key,
 * and the second is the text to show. Building the object and filling it are separate steps: the
 * constructor only sets idx, and no entry reaches fa until CreateWords runs. A few entries splice
 * in Tuning values at that moment, while every other text is a fixed literal.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Derives from _LanguageParent and overrides its CreateWords. The idx and hasConstructed fields
/// and the fa method used below come from that base, since nothing in this class declares them.
/// </summary>
public class German : _LanguageParent
{
	/// <summary>
	/// The constructor does nothing except set idx, so a newly built German object has passed no
	/// entries to fa yet. CreateWords has to be called afterwards before any of the pairs below are
	/// handed over.
	/// </summary>
	public German()
	{
		// idx takes the German member of LanguageManager.EnumLanguage, which is the value that
		// ties this object to that enumeration.
		idx = LanguageManager.EnumLanguage.German;
	}
	
	/// <summary>
	/// Runs straight through with no branches or loops: one assignment, then one fa call per entry,
	/// top to bottom. Calling it again repeats every fa call with the same literal arguments. The
	/// only exception is the entries built from Tuning fields, which pick up whatever those fields
	/// hold at the later call.
	/// </summary>
	public override void CreateWords ()
	{
	    // hasConstructed is set before the first fa call, so it already reads true while the
	    // entries are being passed. It stays true even if a call further down throws partway
	    // through the list.
	    hasConstructed = true;

		// Each call gives the key first and the display text second. Keys keep their spacing,
		// trailing space-colon, punctuation and capitals exactly as typed, so any edit to a key
		// produces a different string. Some keys are plain phrases like this one, and others are
		// identifiers such as OfflineInfo or HelpReorder.
		fa("HP :",		"HP :");
		fa("Stage",		"Etappe");
		fa("Gold",		"Gold");
		fa("Level",		"Level");
		fa("ATK",		"ANG");
		fa("Stack",		"Stapeln");
		// The key is in mixed case while the text is in capitals, so the text column does not have
		// to follow the style of its key.
		fa("Fight Boss",		"BOSSKAMPF");

		fa("OPEN MEDALS",		"ÖFFNE MEDAILLEN");
		fa("OPEN ANOTHER",		"ÖFFNE ANDERES");
		// The text uses the capital sharp s, and umlauts appear throughout the file. The source
		// must stay in an encoding that keeps these letters, or the literals will compile with the
		// wrong characters.
		fa("CLOSE",		"SCHLIEẞEN");
		fa("Medal Drop!!",		"Neue Medaille!!");

		fa("Skill Point :",		"Fertigkeitenpunkt :");
		fa("Cooldown :",		"Cooldown :");
		fa("seconds",		"Sekunden");

		fa("Offline Income",		"Offline einkommen");
		// This sentence holds the xxx marker twice, once before minuten and once before gesammelt.
		// Within the string, the two spots are told apart only by their order.
		fa("OfflineInfo",		"Du warst xxx minuten offline deine maid hat xxx gesammelt");
		// The color tag pair is Unity rich-text markup around the xxx marker. A label that renders
		// rich text shows the enclosed part in that hex colour, and one that does not shows the
		// tags as plain characters.
		fa("OfflineAdditionalReward_1",		"Fortschritt <color=#444444>xxx</color> Etappen");
		// Same rich-text pattern as the line above, with a different colour code, wrapped around
		// the count marker.
		fa("OfflineAdditionalReward_2",		"<color=#0000FF>xxx</color> Medaillen gesammelt");
		fa("THANKS",		"Danke");

		fa("Rebirth",		"Wiedergeburt");
		// An @ verbatim literal. Its line breaks, including the empty line, become part of the
		// text. The continuation lines start at column zero because any indentation there would
		// also end up inside the string. The break characters are whatever line endings the source
		// file itself uses.
		fa("RebirthInfo",		@"Beginne neu von Stufe 1.
Du wirst all dein Gold und deine Medaillen verlieren Levels und Skills werden zurückgesetzt

Als Belohnung bekommst du Wiederbelebungstokens :");
		// startRebirth and Rebirth are separate keys that carry the same German word. Identical
		// texts under different keys also occur for Krieger and Abenteurer further down.
		fa("startRebirth",		"Wiedergeburt");
		// This text matches the one given later for the Long Lifespan key. The two entries are
		// independent literals.
		fa("longLifespanBonus",		"Verlängerte Lebensspanne");

		fa("Guardian",		"Krieger");
		fa("SUMMON",		"Beschwörung");
		fa("Current Level",		"Aktuelles Level");
		fa("Next Level",		"Nächstes Level");
		fa("Your",		"Du bist");
		fa("Cost",		"Kosten");
		fa("ChooseGuardian",		"Wähle einen Krieger");

		fa("STATUS",		"STATUS");
		fa("SKILL",		"FERTIGKEIT");
		fa("UPGRADE",		"UPGRADE");

		fa("Reorder Medal",		"Medaille zurückordern");
		fa("Active Medal",		"Aktive Medaille");
		fa("Reserve Medal",		"Reserve Medaille");
		// A verbatim literal with one line break between two dash-led lines. The dashes are
		// ordinary characters typed into the text, not list formatting.
		fa("HelpReorder",		@"- Nur aktivierte medaillen werden für den Kampf benutzt
- Ziehen um zu aktivieren");
		fa("Option",		"Einstellungen");
		fa("Music",		"Musik");
		fa("SFX",		"SFX");
		fa("Particle",		"Partikel");
		fa("ShowNumber",		"Zeige Zahlen");
		fa("ON",		"An");
		fa("OFF",		"Aus");
		fa("QuitNotification",		"Nochmal drücken zum Beenden");
		
		// Plain literals like this one contain no line breaks. Entries that need breaks use either
		// an @ literal with real breaks or \n escapes, both of which appear further down.
		fa("TutorialStart",		"Hallo du, schön das du Maid Heroes ausprobierst, was ist Dein Lieblinstier?");
		fa("TutorialStart_2",		@"Wunderbar meins auch!
Also deine Maid kämpft alleine ohne deine Hilfe. Bitte mach nichts Kaputt ich bin gleich wieder da okay?");
		fa("Dog",		"Hund");
		fa("Cat",		"Katze");

		fa("TutorialUseSkill",		@"Hallo, bin wieder da!
Benutz mal diesen Skill Button hier und deine Maid wird tolle Dinge tun..");

		fa("TutorialUpgrade",		@"Hallo, sieht so aus als hättest du schon etwas Gold gesammelt.
Drücke hier um deine Tiermedaille auf zu Stufen");

		// Written with @ even though it contains no line break, backslash or quote, so it yields
		// the same text a plain literal would.
		fa("TutorialBossLose",		@"Ups, du hast es nicht geschafft den Boss rechtzeitig zu Besiegen. Mach dir nichts draus, schliese das Spiel mach irgendwan und guck in 10-15 Minuten nochmal rein.");
		fa("TutorialBossLose_2",		@"Du Kannst diesen Button benutzen um den Boss nochmal zu versuchen um weiter zu kommen.
Drück da jetzt blos nicht drauf..");

		// The counts 7 and 6 are literal digits in the text. They are not read from Tuning, unlike
		// the entries below that concatenate Tuning fields.
		fa("TutorialReorder",		@"Wow, du hast 7 Medaillen!
Tja schade daa du nur 6 Medaillen gleichzeitig benutzen kannst, wie auch immer du kannst die benutzen die du willst.");

		// The +2 is part of the literal as well, so it stays fixed no matter what any other value
		// holds.
		fa("ShopAtkMultiplier",		"Steigert den Angriff all deiner Medaillen permanent um +2 ANG. Kann nur einmal gekauft werden.");
		fa("Shop2Medals",		"Bekomme 3 zufällige Medaille");
		fa("Shop12Medals",		"Bekomme 18 zufällige Medaillen");
		fa("Shop60Medals",		"Bekomme 90 zufällige Medaillen");
		// The 20 in this sentence is literal text.
		fa("TextWatchVideo",		"Gucke ein Video um 20 Medaillen zu bekommen");
		fa("WATCH",		"WATCH");
		fa("NoAds",		"Kein Video verfügbar");
		fa("DiamondWatchReward",		"Danke das du das Video geguckt hast, hier ist deine belohnung!");
		fa("DiamondBuy",		"Danke den Einkauf hier sind deine Diamanten");

		////	Medal Sets // Skills //
		fa("Home-Pet Set",		"Standard Haustier set");
		// Medal keys are the animal name plus the word Medal, grouped under the set entry just
		// above them.
		fa("Dog Medal",		"Hunde Medaille");
		fa("Cat Medal",		"Katzen Medaille");
		fa("Hamster Medal",		"Hamster Medaille");
		fa("Parrot Medal",		"Rotkehlchen Medaille");

		fa("Herbivore Set",		"Pflanzenfresser Set");
		fa("Bunny Medal",		"Hasen Medaille");
		fa("Horse Medal",		"Pferde Medaille");
		fa("Panda Medal",		"Panda Medaille");
		fa("Tortoise Medal",		"Schildkröte Medaille");

		fa("Predator Set",		"Fleischfresser Set");
		fa("Lion Medal",		"Löwen Medaille");
		fa("Eagle Medal",		"Adler Medaille");
		fa("Crocodile Medal",		"Krokodil Medaille");
		fa("Wolf Medal",		"Wolf Medaille");

		fa("Gigantic Set",		"Gigantisches Set");
		fa("Elephant Medal",		"Elefanten Medaille");
		fa("Giraffe Medal",		"Giraffen Medaille");
		fa("Whale Medal",		"Waal Medaille");
		fa("Bear Medal",		"Bären Medaille");

		fa("Mythical Set",		"Mystisches set");
		

		// Skill entries come in pairs: the name under the skill's key, then its description under
		// the same key plus a space and Desc. In each description, xxx sits where the sentence
		// places the skill's strength figure.
		fa("Heavy Hit",		"Extremer Schlag");
		fa("Heavy Hit Desc",		"Verstärkt deinen nächsten angriff um xxx%");
		fa("Rapid Attack",		"Schneller Angriff");
		// Built with + concatenation: Tuning.skillRapidAttackCount is converted to text and joined
		// in when CreateWords runs. With a count of 5, the result would end "um xxx% für 5x
		// schläge", with the xxx marker left as-is beside the spliced number.
		fa("Rapid Attack Desc",		"Verschnellert deine Angriffe um xxx% für " + Tuning.skillRapidAttackCount + "x schläge");
		fa("Automatron",		"Automatron");
		// Here xxx sits before sekunden rather than before %. The marker carries no unit of its
		// own; the unit is whatever word follows it.
		fa("Automatron Desc",		"Levelt deine medaillen automatisch und zündet Skills von selbst für xxx sekunden");
		fa("Mimicry",		"Kleinerschrei");
		fa("Mimicry Desc",		"Wiederholt den letzten benutzten Skill, seine stärke basiert auf kleinerschrei's level");
		fa("Easter Egg",		"Osterei");
		// Mixes both styles. The percentage stays as the xxx marker, while the duration comes from
		// Tuning.skillEasterEggDuration and is fixed when CreateWords runs. A later change to that
		// field appears in this text only if CreateWords runs again.
		fa("Easter Egg Desc",		"Erhöht dein einkommen um xxx prozent für " + Tuning.skillEasterEggDuration + " sekunden");
		fa("Gallop",		"Gallop");
		fa("Gallop Desc",		"Verkürzt die wartezeit für andere skills um xxx% für " + Tuning.skillGallopDuration + " sekunden");
		fa("Big Punch",		"Monströser schlag");
		// Concatenates Tuning.skillBigPunchDuration between two literals. Whatever spacing
		// surrounds the number in the final text is exactly what those two literals contain.
		fa("Big Punch Desc",		"Verstärkt deinen nächsten " + Tuning.skillBigPunchDuration + "angriffsskill um xxx% über die Dauer des Skills");
		fa("Midas Touch",		"Midas kraft");
		fa("Midas Touch Desc",		"Erhöht den loot des nächsten getöteten monsters um xxx%");
		fa("Roar",		"Schrei");
		fa("Roar Desc",		"Verstärkt alle predator medaillen um xxx% für " + Tuning.skillRoarDuration + " sekunden");
		fa("Eagle Eye",		"Adlerauge");
		// Splices in two Tuning fields, the crit chance and the duration. The xxx marker for the
		// critical damage figure sits between them.
		fa("Eagle Eye Desc",		"Increase critical chance by " + Tuning.skillEagleEyeCritChance + "% and critical damage by xxx% for " + Tuning.skillEagleEyeDuration + " seconds");
		fa("Powersurge",		"Superangriff");
		// Same pattern as Easter Egg: the xxx marker for the percentage and
		// Tuning.skillPowersurgeDuration for the seconds.
		fa("Powersurge Desc",		"Erhöht die angriffskraft aller medaillen um xxx% für " + Tuning.skillPowersurgeDuration + " sekunden");
		fa("Bite",		"Biss");
		fa("Bite Desc",		"Erhöht die angriffskraft des  nächsten Angriffs um xxx% 2 facher schaden gegen Bosse");

		////	Passive Skills // Skills	//
		fa("Basic Instinct",		"Verbesserter Instinct");
		// Passive skill descriptions use the same key pairing as the active skills above: the
		// name, then the name plus a space and Desc, with xxx marking the figure.
		fa("Basic Instinct Desc",		"Erhöht medaillen angriffskraft um xxx%");
		fa("Boss Killer",		"Boss Jäger");
		fa("Boss Killer Desc",		"Erhöht den gesammten schaden gegen Bosse um xxx%");
		fa("Lucky Seven",		"Glückliche Sieben");
		fa("Lucky Seven Desc",		"Erhöht die kritische trefferchance um xxx%");
		fa("Richie Rich",		"Richie Rich");
		fa("Richie Rich Desc",		"Erhöht den gold loot von Monstern um xxx%");
		fa("Fast Reflex",		"Schnelle Reflexe");
		fa("Fast Reflex Desc",		"Erhöht Angriffsgeschwindigkeit um xxx%");
		fa("Low Maintenance",		"Sommerschlussverkauf");
		fa("Low Maintenance Desc",		"Reduziert level up kosten von medaillen um xxx%");
		fa("Fortune",		"Glück");
		// The 10x is literal text. Only the chance is left as the xxx marker.
		fa("Fortune Desc",		"Gibt eine xxx% Chance 10x mehr Gold zu bekommen");
		fa("Tracking",		"Stalker");
		fa("Tracking Desc",		"Erhöht die spawn rate einer Gold Kiste um xxx%");
		fa("Treasure Hunter",		"Kisten Jäger");
		fa("Treasure Hunter Desc",		"Erhöht das aus einer Gold Kiste erhaltene Gold um xxx%");
		fa("Impatient",		"Ungeduldig");
		// The marker again precedes sekunden, so this figure reads as a time rather than a
		// percentage.
		fa("Impatient Desc",		"Jeder Angriff verkürzt den cooldown aktiver Skills um xxx sekunden");
		fa("Constitution",		"Skill liebhaber");
		fa("Constitution Desc",		"Erhöht die länge des aktiven Skills um xxx Sekunden");
		fa("Babysitter",		"Vegetarier");
		fa("Babysitter Desc",		"Reduziert alle pflanzenfresser medaillen upgrade kosten um xxx%");
		fa("Long Lifespan",		"Verlängerte Lebensspanne");
		fa("Long Lifespan Desc",		"Erhöht die menge der token die du bei einer wiederbelebung bekommst um xxx%");

		fa("Weak Spot",		"Gezielter Schlag");
		fa("Weak Spot Desc",		"Erhöht den Kritischen Schaden um xxx%");
		fa("Hunter Instinct",		"Jäger Instinkt");
		fa("Hunter Instinct Desc",		"Erhöht die Angriffskraft der medaillen um xxx%");
		fa("First Strike",		"Prävebtiver Schlag");
		fa("First Strike Desc",		"Wen dein gegner volle lebensenergie hat erhöht sich dein schaden um xxx%");
		fa("Stomp",		"Tritt");
		fa("Stomp Desc",		"Erhöht den Angriff der nächsten Attacke um xxx% 2 facher schaden gegen mobs");
		fa("Steal Gold",		"Dieb");
		fa("Steal Gold Desc",		"Jeder angriff gibt dir xxx% des goldes des gegners für 20 sekunden");
		fa("Chest Caller",		"Chest Caller");
		fa("Chest Caller Desc",		"Dein nächster gegner wird eine Gold Kiste sein, funktioniert nicht bei bossen");
		fa("Huge Impact",		"Huge Impact");
		// Here the 50% is literal and the duration is the xxx spot. That is the reverse of Easter
		// Egg, where the duration is spliced from Tuning and the percentage is the marker.
		fa("Huge Impact Desc",		"Erhöht den kritischen schaden um 50% für xxx sekunden");
		fa("Monster Killer",		"Monster Killer");
		fa("Monster Killer Desc",		"Erhöht deine Angriffskraft um xxx% funktioniert nicht bei Bossen");
		fa("Offline Cable",		"Offline Kabel");
		fa("Offline Cable Desc",		"Erhöht dein Einkommen während du offline bist um xxx%");
		fa("Second Hand",		"Zweite Hand");
		fa("Second Hand Desc",		"Sofortige Angriffserhöhung um xxx%");

		// Guardian entries use a different key pattern from skills: the description key is the
		// name with Desc appended directly, with no space, as in NinjaFox and NinjaFoxDesc. A key
		// built as the name plus " Desc" gives a different string from these.
		fa("NinjaFox",		"Ninja Fuchs");
		fa("NinjaFoxDesc",		"+xxx% Attack Speed");
		fa("Twice",		"Twice");
		fa("TwiceDesc",		"+xxx% kritische Treffer chance");
		fa("Bhaal",		"Bhaal");
		fa("BhaalDesc",		"+xxx% kritischer schaden");
		fa("Henmez",		"Henmez");
		// The sign is written into the text: +xxx% for increases and -xxx% for reductions such as
		// this cooldown. The figure at the marker reads as a size, with its sign supplied by the
		// literal.
		fa("HenmezDesc",		"-xxx% cooldown der aktiven skills");
		fa("Plutus",		"Plutus");
		fa("PlutusDesc",		"+xxx% Gold Loot");
		fa("Tenjin",		"Tenjin");
		fa("TenjinDesc",		"-xxx% Medaillen upgrade kosten");
		fa("Nergal",		"Nergal");
		fa("NergalDesc",		"-xxx% Boss Lebenspunkte");
		fa("LuckyCat",		"Lucky Cat");
		fa("LuckyCatDesc",		"Erhöht erscheinungsrate der Gold Truhe um xxx%");
		fa("Greedalor",		"Greedalor");
		fa("GreedalorDesc",		"+xxx% mehr auabeute aus Gold Truhen");
		fa("Breaker",		"Breaker");
		fa("BreakerDesc",		"+xxx% Angriffskraft auf alle Medaillen");
		fa("Ares",		"Ares");
		fa("AresDesc",		"+xxx% Angriffskraft für das Starter Haustier Set");
		fa("Cupid",		"Cupid");
		fa("CupidDesc",		"+xxx% Angriffkraft für alle Medaillen der planzenfresser Klasse");
		fa("Artemis",		"Artemis");
		fa("ArtemisDesc",		"+xxx% Angriffstärke für alle Medaillen der Fleischfresser Klasse");
		fa("Atlas",		"Atlas");
		fa("AtlasDesc",		"+xxx Angriffskraft für alle Medaillen der Giganten Klasse");
		fa("Chrono",		"Chrono");
		// xxx sekunden here: a time amount with a + sign in front, not a percentage.
		fa("ChronoDesc",		"+xxx sekunden Boss Zeit");
		fa("Goldia",		"Goldia");
		fa("GoldiaDesc",		"+xxx% offline Gold");

		////	Achievements	////
		fa("Guide",		"Anfänger");
		// Achievement entries are a title key plus the same key with " Desc". Each target count,
		// here 100, is a literal typed into the text.
		fa("Guide Desc",		"100 Medaillen level ups");
		fa("Coach",		"Angelernter");
		fa("Coach Desc",		"300 Medaillen level ups");
		fa("Teacher",		"Lehrer");
		fa("Teacher Desc",		"700 Medaillen level ups");
		fa("Mentor",		"Mentor");
		fa("Mentor Desc",		"2000 Medaillen level ups");
		fa("Senior",		"Senior");
		fa("Senior Desc",		"5000 Medaillen level ups");
		fa("Headmaster",		"Spielemeister");
		fa("Headmaster Desc",		"15000 Medaillen level ups");
		fa("Role Model",		"Spielekönig");
		fa("Role Model Desc",		"50000 Medaillen level ups");
		fa("Junior Hunter",		"Junior Jäger");
		// Enemy-count achievements follow the same shape, with Besiege plus a literal number and
		// Gegner.
		fa("Junior Hunter Desc",		"Besiege 100 Gegner");
		fa("Intermediate Hunter",		"Fortgeschrittener Jäger");
		fa("Intermediate Hunter Desc",		"Besiege 500 Gegner");
		fa("Senior Hunter",		"Senior jäger");
		fa("Senior Hunter Desc",		"Besiege 1000 Gegner");
		fa("Big Game Hunter",		"Fortgeschrittener senior Jäger");
		fa("Big Game Hunter Desc",		"Besiege 2000 Gegner");
		fa("Junior Assassin",		"Junior Assassine");
		fa("Junior Assassin Desc",		"Besiege 4000 Gegner");
		fa("Intermediate Assassin",		"Fortgeschrittene Assassine");
		fa("Intermediate Assassin Desc",		"Besiege 8000 Gegner");
		fa("Senior Assassin",		"Senior Assassine");
		fa("Senior Assassin Desc",		"Besiege 15000 Gegner");
		fa("Big Game Assassin",		"Fortgeschrittene Senior Assassine");
		fa("Big Game Assassin Desc",		"Besiege 30000 Gegner");
		fa("Mastermind",		"Beastmaster");
		fa("Mastermind Desc",		"Besiege 80000 Gegner");
		fa("Boss Hunter",		"Boss jäger");
		// Boss counts run from 10 up to 100000 across these entries, each written as plain digits.
		fa("Boss Hunter Desc",		"Besiege 10 Bosse");
		fa("Boss Exterminator",		"Boss Exterminator");
		fa("Boss Exterminator Desc",		"Besiege 100 Bosse");
		fa("Boss Tracker",		"Boss Stalker");
		fa("Boss Tracker Desc",		"Besiege 1000 Bosse");
		fa("Boss Assassin",		"Boss Assassine");
		fa("Boss Assassin Desc",		"Besiege 10000 Bosse");
		fa("Boss Slaughter",		"Boss Schlächter");
		fa("Boss Slaughter Desc",		"Besiege 100000 Bosse");
		fa("Stage Explorer",		"Abenteurer");
		// Stage achievements give their stage numbers as literal digits. Both Ebene and Stufe
		// occur as the word for the stage in these texts.
		fa("Stage Explorer Desc",		"Erreiche Ebene 10");
		fa("Stage Warrior",		"Krieger");
		fa("Stage Warrior Desc",		"Erreiche Ebene 25");
		fa("Stage Master",		"Meister der Ebenen");
		fa("Stage Master Desc",		"Erreiche Ebene 50");
		fa("Stage Lord",		"Lord der Ebenen");
		fa("Stage Lord Desc",		"Erreiche Ebene 100");
		fa("Stage King",		"König der Ebenen");
		fa("Stage King Desc",		"Erreiche Ebene 120");
		fa("Stage God",		"Gott der Ebenen");
		fa("Stage God Desc",		"Erreiche Ebene 140");
		fa("Stage Owner",		"Stage Owner");
		fa("Stage Owner Desc",		"Erreiche Ebene 160");
		fa("Stage Pro",		"Stage Pro");
		fa("Stage Pro Desc",		"Erreiche Ebene 1200");
		fa("Stage Crusher",		"Zerstörer der Ebenen");
		fa("Stage Crusher Desc",		"Erreiche Ebene 1400");
		fa("Stage Annihilator",		"Annihilator");
		fa("Stage Annihilator Desc",		"Erreiche Ebene 1600");
		fa("Stage Walker",		"Ebenen Läufer");
		fa("Stage Walker Desc",		"Erreiche Ebene 1800");
		fa("Stage Runner",		"Speedrunner");
		fa("Stage Runner Desc",		"Erreiche Ebene 2000");
		fa("Stage Diver",		"Weißer wanderer");
		fa("Stage Diver Desc",		"Erreiche Ebene 2200");
		fa("Stage Reacher",		"Aufklärer");
		fa("Stage Reacher Desc",		"Erreiche Stufe 2400");
		fa("Stage Player",		"Du rockst");
		fa("Stage Player Desc",		"Erreiche Stufe 2600");
		fa("Stage Gamer",		"Stufen sammler");
		fa("Stage Gamer Desc",		"Erreiche Stufe 2800");
		fa("Stage Superb",		"Übermacht");
		fa("Stage Superb Desc",		"Erreiche Stufe 3000");
		fa("You Serious?",		"Dein Ernst?");
		fa("You Serious? Desc",		"Erreiche Stufe 3200");
		fa("Have you been here?",		"Spielst du immernoch? ");
		fa("Have you been here? Desc",		"Erreiche Stufe 3400");
		fa("You play this far?",		"Du bist bald durch!! Ne spaß :D oder doch? Wer weis");
		fa("You play this far? Desc",		"Erreiche stufe 3600");
		fa("You got this!",		"Du rockst das Spiel!");
		fa("You got this! Desc",		"Erreiche Stufe 4000");
		fa("C'mon Keep Playing!",		"Sehr gut, weiter so!");
		fa("C'mon Keep Playing! Desc",		"Erreiche Stufe 5000");
		fa("Almost There!",		"Du bist fast am Ziel!");
		fa("Almost There! Desc",		"Erreiche Stufe 7500");
		fa("End of the Line!",		"Das wars, du hast es geschafft!");
		fa("End of the Line! Desc",		"Erreiche Stufe 10000");
		fa("Game Tester",		"Spiele Tester");
		// Rebirth-count achievements, from 1x up to 250, all as literal numbers.
		fa("Game Tester Desc",		"1x wiedergeburt");
		fa("Restarter",		"Neustarter");
		fa("Restarter Desc",		"3 wiedergeburten");
		fa("Adventurer",		"Abenteurer");
		fa("Adventurer Desc",		"5 wiedergeburten");
		fa("Game Expert",		"Experte");
		fa("Game Expert Desc",		"10 wiedergeburten");
		fa("Long Journey",		"Lange Reise");
		fa("Long Journey Desc",		"25 wiedergeburten");
		fa("Time Traveller",		"Zeitreisender");
		fa("Time Traveller Desc",		"50 wiedergeburten");
		fa("Licensed Roller",		"Wiedergeburt");
		fa("Licensed Roller Desc",		"100 wiedergeburten");
		fa("Rare Adventure",		"Wiedergeborener");
		fa("Rare Adventure Desc",		"250 wiedergeburten");
		fa("Clicker Player",		"Klicker Spieler");
		// Skill-use achievements, from 50 up to 40000, written as plain digits.
		fa("Clicker Player Desc",		"50 skills benutzt");
		fa("Active Player",		"Aktiver Spieler");
		fa("Active Player Desc",		"200 skills Benutzt");
		fa("Diligent Player",		"Süchtiger Spieler");
		fa("Diligent Player Desc",		"500 skills benutzt");
		fa("Expert Player",		"Experte im spiel");
		fa("Expert Player Desc",		"1000 skills benutzt");
		fa("Rapid Clicker",		"Super klicker");
		fa("Rapid Clicker Desc",		"2500 skills benutzt");
		fa("Multitask Clicker",		"Multitalent");
		fa("Multitask Clicker Desc",		"5000 skills benutzt");
		fa("Pro Clicker",		"Super pro klicker");
		fa("Pro Clicker Desc",		"10000 skills benutzt");
		fa("Master Clicker",		"Meiater Klicker");
		fa("Master Clicker Desc",		"20000 skills benutzt");
		fa("Pro Master Clicker!",		"Super Master Klicker");
		fa("Pro Master Clicker! Desc",		"40000 skills benutzt");
		fa("Finders",		"Finder");
		// Distinct-medal achievements count 3, 6, 10, 15 and 20 in their texts.
		fa("Finders Desc",		"Besitze 3 unterschiedliche Medaillen");
		fa("Medal Hunter",		"Medaillen Jäger");
		fa("Medal Hunter Desc",		"Besitze 6 unterschiedliche Medaillen ");
		fa("Inventor",		"Sammler");
		fa("Inventor Desc",		"Besitze 10 unterschiedliche Medaillen");
		fa("Museum Curator",		"Museumsbesitzer");
		fa("Museum Curator Desc",		"Besitze 15 unterschiedliche Medaillen");
		fa("The Collector",		"The Collector");
		fa("The Collector Desc",		"Besitze 20 unterschiedliche Medaillen");
		fa("Gold Beggar",		"Bettler");
		// The amounts use the letter notation described by the Help NumberNotation entry below,
		// where a letter after a number marks steps of a thousand; its example reads 2a as 2000.
		// By that example, 500a here is 500,000. The letter is part of the literal and is not
		// converted by this method.
		fa("Gold Beggar Desc",		"Sammle 500a Gold");
		fa("Gold Worker",		"Arbeiter");
		fa("Gold Worker Desc",		"Sammle 5e Gold");
		fa("Gold Manager",		"Manager");
		fa("Gold Manager Desc",		"Sammle 500f Gold");
		fa("Gold CEO",		"CEO");
		fa("Gold CEO Desc",		"Sammle 50h Gold");
		fa("Gold Owner",		"Gold Besitzer");
		fa("Gold Owner Desc",		"Sammle 50j Gold");
		fa("Gold Super Boss",		"Super Boss");
		fa("Gold Super Boss Desc",		"Sammle 500l Gold");
		fa("Gold Gates",		"Goldene Tore");
		fa("Gold Gates Desc",		"Sammle 500n Gold");
		fa("Gold City",		"Goldene Stadt");
		fa("Gold City Desc",		"Sammle 500p Gold");
		fa("Gold Island",		"Goldene Insel");
		fa("Gold Island Desc",		"Sammle 500r Gold");
		fa("Gold Country",		"Goldenes Land");
		fa("Gold Country Desc",		"Sammle 500t Gold");
		fa("Gold World",		"Goldene Welt");
		fa("Gold World Desc",		"Sammle 500v Gold");
		fa("Gold Universe",		"Geizkragen");
		fa("Gold Universe Desc",		"Sammle 500x Gold");
		fa("Completed!",		"Fertig!");
		fa("ACHIEVEMENT COMPLETE!!",		"Du hast alle Gold Errungenschaften!");

		// Enemy names use a single space after the comma instead of the tabs above. The whitespace
		// between arguments has no effect on the call.
		fa("Goblin", "Goblin");
		fa("Treasure Chest", "Gold Kiste");
		fa("Rage Orc", "Wütender Ork");
		fa("Deadly Plant", "Todliche Pflanze");
		fa("Golem", "Golem");
		fa("Mutated Leech", "Mutierter Schleim");
		fa("Slime", "Schleim");
		fa("White Wolf", "Weißer Wolf");
		fa("Happy Flower", "Glückliche Blume");
		fa("Spider", "Spinne");
		fa("Rock Crab", "Steinkrabbe");
		fa("Cocoon", "Kokon");
		fa("Bomberbug", "Boomkäfer");
		fa("Mushroom", "Pilz");
		fa("Bat", "Fledermaus");
		fa("Ghost", "Geist");
		fa("Furball", "Flauschi");
		fa("Skeleton Warrior", "Knochenkrieger");
		fa("Mono", "Wilde Kiste");
		fa("Worm Eater", "Wurmfresser");
		fa("Spiky", "Spiky");
		fa("Living Sword", "Lebendes schwert");
		fa("Walking Tree", "Laufender Baum");
		fa("Blue Velvet", "Blauer Pudding");
		fa("Yeti", "Yeti");
		fa("Giant Snowman", "Gigantischer Schneemann");
		fa("Jelly", "Qualle");
		fa("Hopper", "Hüpfer");
		fa("Wild Chicken", "Wildes Huhn");
		fa("Flying Fish", "Fliegender Fisch");
		fa("Roach", "Käfer");
		fa("Stone Face", "Versteinertes Gesicht");
		fa("Hedgeboar", "Wilder Igel");
		fa("Frozen Slime", "Gefrorener Schleim");
		fa("Ice Face", "Gefrorenes Gesicht");
		fa("Sea Pupper", "Seerobbe");
		fa("Iceball", "Schneeball");
		fa("Enchanted Spirit", "Grusseliger Geist");
		fa("Blue Bird", "Blaumeise");
		fa("Frozen Cocoon", "Gefrorener kokon");
		fa("Necromancer", "Necromancer");
		fa("Gold Golem", "Gold Golem");
		fa("Tamed Wolf", "Braver Wolf");
		fa("Frogger", "Froschii");
		fa("Metallore", "Metallschrott");
		fa("Life Fairy", "Fee");
		fa("Unlucky Cat", "Eine coole Katze");
		fa("Harpy", "Hapie");
		fa("Sun Bat", "Sonnen fledermausi");
		fa("Sleep Walker", "Schlafwandler");

		////	Status Page	////
		fa("EQUIPMENT",		"Zubehör");
		// Equipment page labels. Several keys are in capitals while their texts are in mixed case,
		// as in the earlier blocks.
		fa("CRAFT NEW",		"Neu erstellen");
		fa("SPEED UP",		"Beschleunigen");
		fa("REFINE",		"Schmiedeprozess");
		fa("CHANGE",		"Ändern");
		fa("Exp",		"Exp");
		fa("CHANGE EQUIPMENT",		"Zubehör ändern");
		// A two-line verbatim literal: the line break after the first sentence is part of the
		// text.
		fa("EquipmentEmpty",		@"Du hast kein Zubehör.
Du kannst zubehör im Hauptfenster erstellen.");
		fa("EQUIP",		"Ausrüsten");
		fa("CraftingFinished",		"Drücke zum einsammeln");
		fa("LOCKED",		"Verschlossen");
		// The space after Stage sits inside the quotes, so it is part of the text.
		fa("LockedInfo",		"Wird freigeschaltet nachdem Stage ");
		fa("CRAFTING COMPLETE",		"Dein zubehör ist fertig");
		fa("Not enough diamonds",	"Nicht genug Diamanten");
		fa("REFINE MATERIALS",	"REFINE MATERIALS");
		fa("CANCEL",	"Abbrechen");
		fa("CRAFTING",	"Craften");
		// A verbatim literal with one line break. The space after the final full stop is also
		// inside the quotes.
		fa("craftingInfo",	@"Wähle aus wie lange das erstellen dauern soll.
Umso mehr Stunden du dem Prozess gibst umso bessere dinge bekommst du. ");
		// The 1, 4 and 8 in these keys and texts are literals. They are not drawn from Tuning.
		fa("1 Hour",	"1 Stunde");
		fa("4 Hour",	"4 Stunden");
		fa("8 Hour",	"8 Stunden");
		fa("Equipment Bonus",	"Ausrüstungs Bonus");
		// Equipment bonus keys share the Equip prefix followed by a run-together name.
		fa("EquipGoldDrop",	"Gold dea Gegners");
		fa("EquipRebirthPoint",	"Wiederbelebungs Token");
		fa("EquipFortunaChance",	"10 fache Gold chance");
		fa("EquipTreasureChestSpawn",	"Gold Truhe bekommen");
		fa("EquipTreasureChestGold",	"Gold der Gold Truhe");
		fa("EquipCriticalChance",	"Kritischer chance");
		fa("EquipCriticalDamage",	"Kritischer schaden");
		fa("EquipBossTimer",	"Bosszeit");
		fa("EquipMonsterKiller",	"Schaden gegen Mobs");
		fa("EquipBossKiller",	"Boss schaden");
		fa("EquipAttackSpeed",	"Angriffsgeschwindigkeit");
		fa("EquipOfflineGold",	"Offline Gold");
		fa("EquipCraftingTime", "Ausrüstungs erstellungs Zeit");

		// Weapon names: some keys carry a German text, others the same word as the key.
		fa("Battle Axe",	"Axt");
		fa("Bo Staff",	"Bo stab");
		fa("Club",	"Club");
		fa("Cutlass",	"Glasschneider");
		fa("Gladius",	"Gladius");
		fa("Great Sword",	"Schickes schwert");
		fa("Hammer",	"Hammer");
		fa("Katana",	"Katana");
		fa("Kitchen Knife",	"Küchenmesser");
		fa("Kunai",	"Kunai");
		fa("Lance",	"Lance");
		fa("Long Scythe",	"Long Scythe");
		fa("Long Sword",	"Langschwert");
		fa("Nunchaku",	"Nunchaku");
		fa("Pocket Knife",	"Taschenmesser");
		fa("Sai",	"Sai");
		fa("Scimitar",	"Scimitar");
		fa("Short Dagger",	"Dolch");
		fa("Shuriken",	"Shuriken");
		fa("Toothbrush",	"Zahnbürste");
		// Prefix and suffix words. The keys that start with "of" keep the English preposition,
		// while their texts give only the noun.
		fa("Burning", "Brennen");
		fa("Sonic", "Sonic");
		fa("Richie", "Reichtum");
		fa("Gaia", "Gaia");
		fa("Battle", "Kampf");
		fa("AFK", "AFK");
		fa("Support", "Support");
		fa("Lucky", "Lucky");
		fa("Powerful", "Powerful");
		fa("Deadly", "Tödlich");
		fa("Taboo", "Taboo");
		fa("Lazy", "Lazy");
		fa("Mystic", "Mystisch");
		fa("Unreal", "Unreal");
		fa("Heavy", "Heavy");
		fa("Sharp", "Scharf");
		fa("Awkward", "Seltsam");
		fa("of Greed", "Greed");
		fa("of Souls", "Seelen");
		fa("of Luck", "Glück");
		fa("of Discovery", "Entdeckung");
		fa("of Harmony", "Harmony");
		fa("of Willpower", "Willpower");
		fa("of Pain", "Schmerz");
		fa("of Ignorance", "Ignoranz ");
		fa("of Amazon", "Amazon");
		fa("of Honour", "Honour");
		fa("of Haste", "Haste");
		fa("of Success", "Success");
		fa("of Heat", "Hitze");

		// The <i> and </i> pairs are Unity rich-text italics, applied to the feature name in each
		// of these notices.
		fa("TutorialRebirth", @"You have unlocked <i>Rebirth</i> !
If you feel like you're progressing too slow, you can use <i>Rebirth</i> to start-over and gains more power!");	
		fa("TutorialGuardian", @"You have unlocked <i>Guardian</i>
After rebirth, you can spend the points here to summon Guardians or you can keep them and get an extra ATK bonus.");
		fa("TutorialEquipment", @"You have unlocked <i>Equipment</i>
It will boost your ATK even more!");
		fa("TutorialEquipment_2", @"Tap here to start crafting new equipment. After it's finished you can equip it.");

		// A verbatim literal with nothing that needs @, so it gives the same text as a plain
		// literal.
		fa("NotLearned"	, @"(not learned)");
		fa("Online Save", @"Online Save");
		// In this @ literal, the blank line is two line breaks in the text. The space at the end
		// of the first line sits before its break and is kept too.
		fa("Help Online Save", 			
@"Maid Heroes will occasionally backup your save game on Cloud IF you logged in to your Google Account. 

This backup saves will only be used if you accidentaly uninstall the game or change your phone and logging in with your google account in another phone.");
		// The x2 and the 6 hours are literal in both watch-video texts.
		fa("TextWatchVideoATK", "Gucke dir ein video an um x2 ANG für 6 Stunden zu bekommen.");
		fa("TextWatchVideoGold", "Gucke dir ein Video an um x2 Gold für 6 Stunden zu bekommen.");
		fa("Hour", "Stunde");
		fa("Hours", "Stunden");
		// A verbatim literal whose paragraphs start with x1), x2) and MAX). Those labels are plain
		// characters, and the blank lines between paragraphs are part of the string.
		fa("Help Medal Levelup",		
@"Wähle wie du deine medaile aufstufen oder leveln willst

x1) Standard Modus levle deine medaile level für level.5 aufstufungen werden dein medaillen level um 1 erhöhen

x2) Aufstufungsmodus, der level up modus wird deine medaille um 5 Stufen erhöhen, es ist als ob du den aufstufungsknopf 5 mal drückst.

MAX) Maximum Modus, jeder knopfdruck verwendet all dein Gold oder all deine Skillpunkte für die jeweilige medaille, das du hast.");
		fa("Medal Button Level UP",		"Medaillen knopf zum leveln");
		fa("Medal Button",		"Medaillen Knopf");
		fa("CHANGE COSTUME",		"CHANGE COSTUME");
		fa("ACTIVE",		"ACTIVE");

		fa("Pink Maid",		"Pink Maid");
		fa("Pink Maid Desc",		"Given to her by a sadistic looking maid from a cafe in Japan");
		fa("Beater",		"Beater");
		fa("Beater Desc",		"Once used by the strongest VR gamer that manages to beat the game");
		fa("BeaterShop",		"Beater Costume. Can only be purchased once.");
		fa("MAID STATS",		"MAID STATS"); // all stats of her status/info page.

		fa("Attack Speed",		"Attack Speed");
		fa("Average DPS",		"Average DPS");
		fa("Critical Chance",		"Critical Chance");
		fa("Critical Damage",		"Critical Damage");
		// The key reads Monster Gold while the text reads Enemy Gold; a key and its text need not
		// share wording.
		fa("Monster Gold",		"Enemy Gold");
		fa("Treasure Chest rate",		"Treasure Chest rate");
		fa("Treasure Chest Gold",		"Treasure Chest Gold");
		fa("Boss Timer",		"Boss Timer");
		fa("Chance to get 10x Gold",		"Chance to get 10x Gold");
		fa("Offline Gold",		"Offline Gold");
		fa("Monster Killed",		"Monster Killed");
		fa("Boss Killed",		"Boss Killed");
		fa("Highest Stage",		"Highest Stage");
		fa("Rebirth Times",		"Rebirth Times");

		fa("AchievementLockedText",		"Unlocked after clearing an achievement");
		fa("GuardianLockedText",		"Unlocked after Rebirth, which is available after beat Stage 50");
		fa("ReorderLockedText",		"Unlocked after owning 7 or more medals");
		fa("ATKBonuses",		"ATK Bonus");
		// Three parts joined with +: a verbatim block, the value of Tuning.multiplierDamageStack
		// through ToString(), and a second verbatim block. The second block opens with a line
		// break right after its quote, so the number ends its line and a blank line follows. If
		// the field is floating-point, ToString() with no arguments formats it with the current
		// culture, so the decimal separator can differ between devices.
		fa("helpATKBonuses",		
@"Every 50 levels,
this medal get ATK multiplier.
x2 at level 50, x4 at level 100 etc

Each Stack (starts at 2nd stacks) will gives this medal gives additional ATK multiplier by x" + Tuning.multiplierDamageStack.ToString() + @"

Exception for Harmony Set, they have ATK multiplier of x1 for each medal stacks");

		// The key Offline Mode carries the text Slow Internet. Its help text sits under the
		// separate key Help Offline Mode.
		fa("Offline Mode",		"Slow Internet");
		fa("Help Offline Mode",		
@"Slow Internet mode will disables your Google Play Games Achievements and Leaderboard progress. Hopefully it can preserve your battery a little bit longer.

However, it will not disables the banner and you can still watch videos to gain rewards.

Notes from Developers: Turn this OFF whenever possible. We always see the leaderboards, if we see lots of players at higher levels, we will add more features for late game. Otherwise, we just add features for new players :D");
		fa("Blue Jacket",		"Blue Jacket");
		fa("Blue Jacket Desc",		"Comfortable Jacket used by a professional mangaka who never leaves her room");

		// Side-job goal entries mark their count with aaa rather than the xxx used elsewhere. Each
		// entry keeps its own spelling of the marker.
		fa("LevelUpMedal",		"Level up medal aaa times");
		fa("BeatEnemies",		"Beat aaa Enemies");
		fa("BeatBosses",		"Beat aaa Bosses");
		fa("CraftEquipment",		"Craft aaa Equipments");
		fa("UseSkills",		"Use Skills aaa times");
		fa("DoCriticalDamage",		"Do critical damage aaa times");
		fa("OfflineMinutes",		"Offline for aaa minutes");
		fa("FinishOtherJob",		"Finish Other Side-Jobs aaa times");
		// \n escapes in a plain literal produce the same breaks an @ literal gets from real line
		// breaks. Inside an @ literal a backslash is an ordinary character, so \n there would stay
		// two visible characters.
		fa("TutorialJob",		"You have unlocked <i>Side-Job</i>\nYou can do some side-job to get additional golds or even diamonds");
		fa("Refresh Side-Job",		"Refresh Side-Job");
		// \n\n produces an empty line between "every 8 hours." and the wait line, which carries
		// the aaa marker.
		fa("Refresh Side-Job Help",		"You can change Side-Job\nevery 8 hours.\n\nWait for aaa minutes");
		fa("BlueJacketShop",		"Blue Jacket Costume. Can only be purchased once.");

		fa("Instant Rebirth",		"Instant Rebirth");
		// A verbatim block whose blank line separates the two paragraphs.
		fa("Instant Rebirth Info",		@"Instant Rebirth will grants you the Rebirth Tokens without resetting your stage progress or medal levels.

In short, you can continue playing and get the Rebirth Tokens.");
		// INSTANT REBIRTH and Instant Rebirth differ only in case, so they are two separate key
		// strings.
		fa("INSTANT REBIRTH",		"INSTANT REBIRTH");

		fa("Refine Stone",		"Refine Stone");
		// Tuning.ExpRefineStone follows a literal +. With a value of 100, the text would read
		// "gives +100 exp at all levels".
		fa("Refine Stone Desc",		"Used to Refine equipments, gives +" + Tuning.ExpRefineStone + " exp at all levels");

		fa("Equipment Crafted",		"Equipment Crafted");
		fa("Junior Blacksmith",		"Junior Blacksmith");
		fa("Junior Blacksmith Desc",		"Craft 5 Equipments");
		fa("Intermediate Blacksmith",		"Intermediate Blacksmith");
		fa("Intermediate Blacksmith Desc",		"Craft 15 Equipments");
		fa("Experienced Blacksmith",		"Experienced Blacksmith");
		fa("Experienced Blacksmith Desc",		"Craft 40 Equipments");
		fa("Expert Blacksmith",		"Expert Blacksmith");
		fa("Expert Blacksmith Desc",		"Craft 90 Equipments");
		fa("Master Blacksmith",		"Master Blacksmith");
		fa("Master Blacksmith Desc",		"Craft 200 Equipments");
		fa("Boss Blacksmith",		"Boss Blacksmith");
		fa("Boss Blacksmith Desc",		"Craft 500 Equipments");
		fa("Legendary Blacksmith",		"Legendary Blacksmith");
		fa("Legendary Blacksmith Desc",		"Craft 1500 Equipments");

		fa("Enhanced Weapons",		"Enhanced Weapons");
		// The 10 seconds is literal, while the percentage stays as the xxx marker.
		fa("Enhanced Weapons Desc",		"Increase all Equipments ATK bonus by xxx% for 10 seconds");

		fa("Smelting",		"Smelting");
		fa("Smelting Desc",		"Produce a Refine Stone");

		fa("Cheat Day",		"Cheat Day");
		fa("Cheat Day Desc",		"Reduces next Active Skill cooldown by xxx%");

		fa("Double Salary",		"Double Salary");
		fa("Double Salary Desc",		"Doubles next Side-Job reward");

		fa("Farm Instinct",		"Farm Instinct");
		fa("Farm Instinct Desc",		"Increase Gold drop by monster by xxx%");

		fa("High Heat",		"High Heat");
		fa("High Heat Desc",		"Reduce Equipment crafting time by xxx%");

		fa("Weaponry",		"Weaponry");
		fa("Weaponry Desc",		"Increase Refine Equipment exp by xxx%");

		fa("Poultry",		"Poultry");
		fa("Poultry Desc",		"Reduces all Livestock set Medal's level up cost by xxx%");

		fa("Fast Check",		"Fast Check");
		fa("Fast Check Desc",		"Each attack reduces Refresh Side-Job timer by xxx second(s)");

		// The tabs after each closing parenthesis are outside the call and change nothing.
		fa("Livestock Set",		"Livestock Set");			
		fa("Chicken Medal",		"Chicken Medal");			
		fa("Pig Medal",		"Pig Medal");			
		fa("Sheep Medal",		"Sheep Medal");			
		fa("Cow Medal",		"Cow Medal");			

		// Uses the same Tuning.ExpRefineStone as Refine Stone Desc, so both texts show the same
		// figure as of the moment CreateWords runs.
		fa("ShopRefineStone",		"Get 1 Refine Stone, gives " + Tuning.ExpRefineStone + " Exp to Equipment");

		// Uses xxx as its marker, unlike the aaa used by the side-job goal entries above it.
		fa("BeatTreasureChest",		"Besiege xxx Gold Truhen");

		fa("WatchAdsSideJob",		"Gucke ein Video um einen neuen job zu bekommen");

		// DamageBefore and DamageAfter act as the markers here, with DamageAfter inside a
		// <color=blue> rich-text tag. The first \n\n leaves an empty line between the second
		// sentence and the figure line.
		fa("cashDoubleATKThanks",		"Danke für deinen Kauf!\nDeine Angriffskraft wurde erhöht\n\nDamageBefore    to    <color=blue>DamageAfter</color>");
		fa("CashDoubleAttack",		"Verstärkt all deine Medaillen permanent (Ang x2). Kann nur einmal gekauft werden");
		fa("JobDone",		"Job fertig gestellt");
		fa("ShopGoldMultiplier",		"Erhöht dein Gold einkommen Permanent (gold x2). Kann nur einmal gekauft werden.");
		fa("Double ATK",		"Verdoppelt Angriffskraft");
		fa("Double Enemy Gold",		"Verdoppelt Einkommen");
		// The markers are NumbBefore and NumbAfter, each followed by a literal % sign. The entry
		// below uses the same words without %.
		fa("infoDoubleEnemyGold",		"Dein Einkommen wurde erhöht\n\nNumbBefore%    to    <color=blue>NumbAfter%</color>");	
		fa("infoDoubleATK",		"Your ATK has increased\n\nNumbBefore    to    <color=blue>NumbAfter</color>");

		fa("LastGirlsCostume",		"Die Uniform der letzten Maid");
		fa("LastGirlsCostume Desc",		"Armee Uniform für mädchen jeden Alters. Perfect für sie apokalypse");
		fa("LastGirlsShop",		"Die Uniform der letsten Maid. Kann nur einmal gekauft werden.");

		fa("YamabukiCostume",		"Yamabuki Uniform");
		fa("YamabukiCostume Desc",		"Die yamabuki uniform aus einem schmalen laden auf einer Straße");
		fa("YamabukiShop",		"Die yamabuki hochschul Uniform kann nur einmal gekauft werden.");

		fa("Costumes Owned",		"Du besitz das Kostüm");
		fa("ATK Bonus",		"ANG Bonus");

		fa("Freelancer",		"Wilderer");
		fa("Freelancer Desc",		"Erledige 20 quests");
		fa("Office Worker",		"Büroarbeiter");
		fa("Office Worker Desc",		"Erledige 50 quests");
		fa("Headhunter",		"Kopfgeldjäger");
		fa("Headhunter Desc",		"Erledige 100 quests");
		fa("Manager",		"Manager");
		fa("Manager Desc",		"Erledige 350 quests");
		fa("Senior Coordinator",		"Senior Manager");
		fa("Senior Coordinator Desc",		"Erlesige 600 quests");
		fa("Big Boss",		"Big Boss");
		fa("Big Boss Desc",		"Erledige 1250 quests");
		fa("Company Owner",		"Company Owner");
		fa("Company Owner Desc",		"Erlesige 3000 quests");

		fa("ShopLotsGold",	"Bekomme xxx Gold");

		fa("Valkyrie",	"Valkyrie");
		// +xxx here has no percent sign, so the text reads as a flat token count.
		fa("ValkyrieDesc",	"+xxx wiederbelebungs Tokens");
		fa("Valkyrie Blessing",	"Segen der Valkyrie");
		fa("Virtue",	"Virtue");
		fa("VirtueDesc",	"-xxx% beschwörungskosten für Helfer");

		fa("RE-ROLL EQUIPMENT", "Ausrüstungs Reroll");
		fa("RE-ROLL", "RE-ROLL");
		// A verbatim literal mixing two languages across its paragraphs. The blank lines between
		// paragraphs are line breaks kept in the text.
		fa("RE-ROLL INFO", @"Wen du dein equipment rerollst bekommt es neue statistiken und eigenschaften.

You keep its main name, level, exp and color.

In case you're wondering, Re-roll will not change equipments Set and image");

		fa("Pinky Soldier", "Pinky Soldat");
		fa("Pinky Soldier Desc", "Combat uniform that dyed dusky pink, worn by a former winner of Squad Jam event!");
		fa("PinkySoldierShop", "Pinky Soldier Costume. It's Free! Can only be taken once.");

		fa("TextWatchAdsOffline", "Gucke dir ein Video an um dein Gold zu verdoppeln");
		fa("OPEN ALL", "Öffne alles");

		fa("NumberNotation", "Number Notation");
		// A verbatim block describing the two number notations. Its examples, 2a and 2e3 each
		// equal to 2000, are literal text, and the same letter notation appears in the gold
		// achievement texts above.
		fa("Help NumberNotation",		
@"This option changes all numbers shown in screen, choose what you prefer.

1abc : Default mode, notation in numbers will be using alphabet per thousands. Example : 2a is 2000

1e10 : Scientific mode, notation in numbers will be using mathematic scientific notation. Example : 2e3 is 2000");

		fa("Sharp Weapon Set", "Sharp Set");
		fa("Blunt Weapon Set", "Blunt Set");
		fa("Pocket Weapon Set", "Pocket Set");

		fa("Cricket Bat", "Cricket Bat");
		fa("Bone Club", "Bone Club");
		fa("Tonfa", "Tonfa");
		fa("M1911 Pistol", "Handgun");
		fa("Takecopter", "Takecopter");

		// Tuning.levelReqEquipmentSet is spliced between two literals when CreateWords runs. The
		// spacing around the number is exactly what those literals contain.
		fa("Set Locked", "Set Bonus für Equipment wird auf Ebene " + Tuning.levelReqEquipmentSet + "freigeschaltet");


		fa("RATE US", "BEWERTE DAS SPIEL");
		// 100 Diamanten is literal here and again in ThanksReview below. The two figures are
		// separate literals with nothing linking them.
		fa("Rate and review", "Bewerte uns und lasse einen kommentar da und bekomme 100 Diamanten !!\nWage es nicht eine schlechte bewertung zu geben haha spass :D");
		fa("ThanksReview", "Danke für deine Bewertung du bist Super!\nHier sind deine 100 Diamanten");

		// The 100% is literal, as is the same figure in infoDoubleRebornToken two entries below.
		fa("ShopRebornMultiplier", "Bekomme permanent 100% mehr wiederbelebungs tokens. Kann nur einmal gekauft werden");
		fa("Double Rebirth Token",	"Verdopple deine wiederbelebungs Token");
		fa("infoDoubleRebornToken",	"Deine wiederbelebungs token Ausbeute hat sich um 100% gesteigert");

		fa("Harmony Set", "Harmonisches set");
		fa("Yin Fish Medal", "Yin Fisch Medaille");
		fa("Yang Fish Medal", "Yang Fisch Medaille");

		fa("Sunshine" , "Sonnenschein");
		fa("Sunshine Desc" , "Erhöhe alle Harmony Medaillen um ein level");

		fa("Life Instinct" , "Lebens Instinkt");
		fa("Life Instinct Desc" , "Erhöht wiederbelebungs Token Ausbeute um xxx%");

		fa("Life Instinct Bonus" , "Lebens Instinkt Bonus");

		fa("Death Instinct" , "Todes Instinkt");
		fa("Death Instinct Desc" , "Erhöht Angriffskraft deiner Medaillen um xxx%");

		fa("Prosperity" , "Reichtum");
		fa("Prosperity Desc" , "Erhöht Einkommen um xxx%");

		fa("Negotiation" , "Negotiation");
		fa("Negotiation Desc" , "Erhöht die Belohnung von quests um xxx%");

		fa("Full Moon" , "Vollmond");
		fa("Full Moon Desc" , "Erhöht die Angriffskraft des Harmonie sets um xxx% für 10 sekunden");

		fa("Suffer" , "Leiden");
		fa("Suffer Desc" , "Reduziert die mob Hp um xxx%");

		fa("RedCell" , "Red Cell Kurier");
		fa("RedCell Desc" , "Die Standard uniform des Red Cell Kurier. Gemütlich und luftdurchlässig!");
		fa("RedCellShop" , "Red Cell Kurier kostüm. Kann nur einmal gekauft werden.");

		fa("ALL", "Alle");
		fa("REFINE STONE SELECTOR", "REFINE STEINE WÄHLEN");
		// A verbatim block. The 20/50 figures are plain characters, and the blank line splits the
		// two paragraphs.
		fa("REFINE STONE SELECTOR INFO", 
@"Benutze dieses menü wen du zu viele Refine Steine hast. 

Wen du einen dieser Buttons drückst werden automatisch 20/50 refine steine oder ALLE Refine Steine auagewählt.");

		fa("Language", "Sprache");

		fa("HALLOWEEN EVENT", "HALLOWEEN EVENT");
		fa("HALLOWEEN INFO", "Sammle alle Halloween Decorationen und bekomme dafür tolle sachen.");
		fa("TRADE", "Handeln");
		fa("Pumpkin", "Kürbis");
		fa("Candy", "Süssigkeiten");
		fa("Witch Hat", "Hexenhut");
		fa("OfflineAdditionalReward_halloween", "Sammle <color=#FF8800>xxx</color> Halloween Dekorationen");
		// A single verbatim literal spanning many lines. Every character between the quotes, line
		// breaks and blank lines included, goes into the text, and the percentage in it is
		// literal.
		fa("HALLOWEEN EVENT DESC", @"Das Halloween Event startet am 20 Oktober um 00:00 uhr und endet am 20 november um 23:59
Während dieses Event lassen alle Bosse ab Ebene 50 Halloween Dekorationen fallen. Kürbisse, süssigkeiten und Hexen Hüte
Du kannst diese Dekorationen eintauschen für tolle Belohnungen

Um spamm sammeln zu vehindern ist die Dropchance der Dekorationen auf ebene 50 nur 5% die Dropchance erhöht sich auf höheren Ebenen, aber um wie viel Prozent verraten wir nicht :p

Der breis für die Items erhöhen sich bei jedem Tausch.

Viel Glück und Happy Halloween.! Übrigens wir Entwickler haben noch nie Halloween gefeiert, das gibts Bei uns nicht T_T");

		fa("LittleWitchCostume", "Kleine Hexe");
		fa("LittleWitchCostume Desc", "Die offizielle Hexenuniform für die Magie Academy, perfekt für kleine Mädchen die lernen wollen zu Zaubern aber noch nie etwas damit zu tun hatten.");
		fa("LittleWitchCostumeShop", "Kleine Hexe Kostüm. Kann nur einmal gekauft werden. ");

		fa("GoldWeaponShop", "Bekommen ein Gold Ausrüstungsteil mit 5 fachen ANG. Kann nur einmal gekauft werden.");
		fa("PurpleWeaponShop", "Bekommen ein lilanes Ausrüstungsteil mit 3 fachen Ang. Kann nur einmal gekauft werden.");
		fa("DiamondHalloweenShop", "Bekomme 10 Diamanten");
		fa("RebirthTokenHalloweenShop", "Bekomme 30 WG Tokens");

		fa("HALLOWEEN VIDEO REWARD", "Halloween Video Belohnung");
		fa("HalloweenWatchVid", "Gucke ein Video um 3 Teile jeder Dekoration zu bekommen");

		fa("Cannot trade again", "Kann nicht erneut gekauft werden");

		fa("DAILY OFFER", "Tägliche Belohnung");
		fa("DAILY OFFER INFO", @"Gucke ein kurzes Video und bekomme folgendes.");
		fa("DAILY OFFER REWARD", "Tägliche Belohnung");

		fa("YES!", "JA!");
		fa("NO", "NEIN");

		fa("Quick Rebirth", "Schnelle Wiedergeburt");
		// Another verbatim block whose empty line becomes a blank line in the shown text.
		fa("Quick Rebirth Info", @"Du hast unser kleines Geheimnis gefunden!

Mache weiter mit der schnellen wiedergeburt es ist das Selbe nur ohne die Wartezeiten und Animationen.");
		fa("CONTINUE", "Weiter");


		fa("Edit Team Locked", "Team Geschlossen");
		// The 10 medals is a literal count in the text.
		fa("Edit Team Info", "Du kannst dies benutzen wen du 10 Medaillen oder mehr besitzt");
		fa("Edit Team", "Edit Team");
		// A verbatim block. The team count 4 is literal, and the empty lines separate its three
		// paragraphs.
		fa("Edit Team Desc", @"Mache dir 4 Medaillen Teams und verschiebe deine Teams wie du willst.

Jeder Team Slot ist verschlüsselt, gucke dir ein Video an um jeweils einen Team slot permanent frei zu schalten.

Das ist doxh fair richtog?");
		// The exact count of 6 is written into the text.
		fa("Edit Team Help", "Notiz: Dein Team muss immer genau 6 Medaillen haben.");

		fa("EDIT", "EDITIEREN");
		fa("EDIT TEAM TITLE", "EDIETIERE DEIN TEAM");
		fa("TEAM", "TEAM");

		fa("Whistle", "Whistle");
		// The step of 1 and the cap of 999 are both literal digits.
		fa("Whistle Desc", "Ehöhe dass maximale Skill lvl des paasivem Skills deiner Medaillr um 1 (max. Level 999)");
		fa("USE", "BENUTZEN");
		fa("WhistleShop", "Bekomme 1 Whistle,. Ein Whistle kann dazu benutzt werden um das Skillmaximum einer Medaille um 1 zu erhöhen");

		fa("Grecow", "Grecow");
		fa("GrecowDesc", "+xxx% ANG für alle Livestock Medaillen");
		fa("Luna", "Luna");
		fa("LunaDesc", "+xxx% ANG für alle Harmony Medaillen ");

		// Each key carries its duration in the key itself, so the 1, 4 and 8 here are fixed parts
		// of the key strings.
		fa("Craft 1 hour", "Crafted 1 Stunde");
		fa("Craft 4 hours", "Crafted 4 stunden");
		fa("Craft 8 hours", "Crafted 8 Stunden");

		// One entry per equipment colour tier, from white through gold.
		fa("White Equipment", "Weise Equipment");
		fa("Green Equipment", "Grünes Equipment");
		fa("Blue Equipment", "Blaues Equipment");
		fa("Purple Equipment", "Lila Equipment");
		fa("Gold Equipment", "Gold Equipment");

		// The \n splits the thank-you line from the explanation that follows it.
		fa("shopNoMoreAdsThanks","Thank you for your Purchase!\nYou can freely get any bonuses without watching videos.");
		fa("shopNoMoreAds","Remove all Ads: Video and Banner. No need to watch Videos to get bonuses anymore");

		fa("Pet Food", "Haustier futter");
		fa("Pet Food Desc","Erhöht das medaillen basis level Permanent um 1 lvl");
		fa("Milk", "Milch");
		// Milk's 4 is literal. The Toy entries below write 0.1 with a point inside the string, so
		// that figure is not subject to culture formatting the way a ToString() call is.
		fa("Milk Desc","Erhöht Medaillen Stack um 4");
		fa("Toy Bone", "Spielzeug Knochen");
		// Each Toy description names its set in parentheses at the start, followed by the same
		// literal 0.1 step.
		fa("Toy Bone Desc","(Nur Standard Haustier set) erhöht den Medaillen Stack multiplizierer um 0.1");
		fa("Toy Leaf", "Spielzeugblatt");
		fa("Toy Leaf Desc","(Nur Pflanzenfresser set) erhöht den Medaillen stack multiplizierer um 0.1");
		fa("Toy Claw", "Spielzeug klaue");
		fa("Toy Claw Desc","(Nur Fleischfresser set) erhöht den Medaillen stack multiplizierer um 0.1");
		fa("Toy Meat", "Spielzeug Fleisch");
		fa("Toy Meat Desc","(nur livestock set) erhöht Medaillen stack multiplizierer um 0.1");
		fa("Toy Crab", "Spielzeugmüll");
		fa("Toy Crab Desc","(Nur Harmonisches set) erhöht stack multiplizierer um 0.1");
		fa("Toy Light", "Licht Spielzeug");
		fa("Toy Light Desc","(nur gigantisches set) erhöht stack multiplizierer um 0.1");

		// The 2 rebirths and the stage 50 are literal numbers in this text.
		fa("ShopItemLockedText" , "Wird freigeschaltet nach 2 Wiedergeburten (WG sind möglich ab Ebene 50)");
		fa("Blue Equipment Desc" , "Ausrüstung mittlerer Qualität");
		fa("Purple Equipment Desc" ,  "Ausrüstung Hoher Qualität");
		fa("Gold Equipment Desc" , "Ausrüstung luxuriöser Qualität");
		fa("ITEM SHOP", "Ausrüstungs Laden");
		fa("Next items on", "Nächste Ausrüstung an");
	
		fa("PHASE 2", "PHASE 2");
		// A verbatim block listing guardian names as plain words. These names are not linked to
		// the guardian keys above, such as Bhaal or GoldiaDesc, so renaming a key would leave this
		// list unchanged.
		fa("PHASE 2 DESC" , 
@"You have unlocked Guardian's Power!
These following Guardians have maximum level increased to 999

Bhaal, Plutus, Greedalor, Ares, Cupid, Artemis, Atlas, Goldia, Valkyrie, Grecow and Luna");
	}
}
