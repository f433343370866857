/*
 * Supplies the game's Indonesian text. The constructor tags the instance with the Indonesia value
 * of LanguageManager.EnumLanguage, and the CreateWords override sets hasConstructed and then makes
 * one long, flat run of fa calls with no branches or loops. Each call is given an English-style
 * key as its first argument and the Indonesian text as its second. The calls are grouped by
 * feature: core screen labels, rebirth, guardians, medals and their skills, achievements,
 * monsters, equipment, costumes, shop items and seasonal events. Most texts are literals; a few
 * are built with += first, and some splice in Tuning values at the moment CreateWords runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Indonesian entries for _LanguageParent. The class defines only a constructor and the CreateWords
/// override, and keeps no fields or state of its own.
/// </summary>
public class Indonesia : _LanguageParent {

    /// <summary>
    /// The constructor only sets the language tag and makes no fa calls. Every entry is supplied
    /// later, when CreateWords is called.
    /// </summary>
    public Indonesia(){
        idx = LanguageManager.EnumLanguage.Indonesia;
    }
    
    /// <summary>
    /// One straight sequence of calls that returns nothing. Nothing here checks hasConstructed
    /// before running, so calling it a second time repeats every fa call with the same keys and
    /// texts. Calls are grouped by feature, and related entries sit next to each other; keep new
    /// entries beside their group so that paired keys stay easy to find.
    /// </summary>
    public override void CreateWords()
    {
        // The flag is set before the first fa call, not after the last one. It is therefore
        // already true while the rest of the method runs, and it stays true even if a later call
        // throws partway through.
        hasConstructed = true;

        // Several entries pass identical key and text, such as "Stage" or "ATK". They still need
        // an explicit call, because the key and the text are separate arguments. Keys keep their
        // exact spacing and punctuation, for example the space before the colon in "HP :".
        fa ("HP :", "HP :");
        fa ("Stage","Stage");
		fa ("Duit","Duit");
		fa ("Level","Level");
		fa ("ATK","ATK");
		// "Tumpuk" is the term chosen for Stack. The same word, or its form "Tumpukan", reappears
		// in the ATK bonus help, the Milk description and the toy descriptions further down, so a
		// wording change here means editing those texts by hand as well.
		fa ("Stack", "Tumpuk");
		fa ("Fight Boss","LAWAN BOSS");
		fa ("OPEN MEDALS","BUKA MEDAL");
		fa ("OPEN ANOTHER","BUKA LAGI");
		fa ("CLOSE","TUTUP");
		fa ("Medal Drop!!","Dapat Medal!!");
		fa ("Skill Point :","Poin Skill :");
		fa("Cooldown :", "Cooldown :" );
		fa ("seconds", "detik");
		fa ("Offline Income", "Pemasukkan Offline");
		// The xxx token and the \n line break are passed through unchanged; this method never
		// replaces xxx with a number. The rest of the sentence is literal, so the token has to
		// keep its exact three-letter spelling wherever it appears in this file.
		fa ("OfflineInfo", "Kamu offline selama xxx minutes,\nmaid kamu telah mengumpulkan");
		// The color tags are in Unity rich-text form, and the xxx token sits inside the tag pair.
		// Each of the two reward lines has its own hex color, so editing one of them does not
		// change the other.
		fa ("OfflineAdditionalReward_1", "Maju <color=#444444>xxx</color> Stage");
		fa ("OfflineAdditionalReward_2", "Mengumpulkan <color=#0000FF>xxx</color> Medal");
		fa ("THANKS", "TERIMA KASIH");

		fa ("Rebirth","Rebirth");
		// The rebirth explanation is built from four pieces, and each later piece starts with \n
		// or \n\n. The finished string therefore reads as separate lines in exactly this order. It
		// ends on "Koin Rebirth :" with no value after the colon.
		var rebirthInfo = "Memulai petualangan lagi dari stage awal.";
		rebirthInfo += "\nKamu akan kehilangan semua Duit dan medal-medal kamu akan kembali ke level 1";
		rebirthInfo += "\n\nSebagai gantinya, kamu akan mendapatkan";
		rebirthInfo += "\nKoin Rebirth :";
		// Only the finished string is passed on. rebirthInfo is not used again after this call.
		fa ("RebirthInfo", rebirthInfo);
		fa ("startRebirth","Mulai Rebirth");
		fa ("longLifespanBonus", "Bonus Umur Panjang");

		// "Wayang" is the word used for Guardian. It recurs in ChooseGuardian, TutorialGuardian,
		// GuardianLockedText, VirtueDesc and the phase 2 text, so renaming it means editing all of
		// those literals.
		fa ("Guardian","Wayang");
		fa ("SUMMON", "BUAT");
		fa ("Current Level", "Level Sekarang");
		fa ("Next Level", "Level Berikutnya");
		fa ("Your", "Punyamu");
		fa ("Cost", "Harga");
		fa ("ChooseGuardian","PILIH 1 WAYANG");

		fa ("STATUS", "STATUS");
		fa ("SKILL", "SKILL");
		fa ("UPGRADE", "TINGKATKAN");

		fa ("Reorder Medal","Atur Posisi Medal");
		fa ("Active Medal","Medal Aktif");
		fa ("Reserve Medal","Medal Cadangan");
		// Both rules sit in one string, each starting with "- ", and \n separates them. They are
		// not two separate entries.
		fa ("HelpReorder","- Hanya Medal aktif yang berpengaruh dalam Game\n- Drag dari Reserve ke Active atau sebaliknya buat mengatur Medal kamu");


		fa ("Option","Pengaturan");
		fa ("Music","Musik");
		fa ("SFX","SFX");
		fa ("Particle","Partikel");
		fa ("ShowNumber","Angka-Angka");
		fa ("ON","ON");
		fa ("OFF","OFF");
		fa ("QuitNotification","Pencet lagi buat keluar..");

		// This greeting ends with a question, and the next entries give keys for it.
		// TutorialStart_2 opens with a reply, and Dog and Cat follow a few lines later as their
		// own keys.
		fa ("TutorialStart","Halo, terima kasih sudah mau mencoba Maid Heroes! \nBoleh tau, apa binatang favorit kamu?");
		fa ("TutorialStart_2","Wah, sama dong!\nNah, itu si Maid di atas akan berantem sendiri ya. Jadi kamu ngga usa ngapa-ngapain. Ane balik bentaran lagi yak.");
		fa ("Dog","Anjing");
		fa ("Cat","Kucing");
		fa ("TutorialUseSkill", "Ci luk ba!\nCobain nih pake Skill baru, itung-itung bantuin si Maid.");
		fa ("TutorialUpgrade", "Nah, kamu kayaknya punya cukup duit nih.\nCoba Upgrade Medal kamu biar lebih kuat!");
		// The fifteen-minute figure is literal text, not a value read from Tuning. It will not
		// follow any change to a boss retry timer elsewhere.
		fa ("TutorialBossLose", "Waduh, kamu baru aja melawan Boss dan kehabisan waktu. Tenang aja, istirahat dulu, tutup gamenya dan ngapain kek gitu.. Trus balik lagi main setelah 15 menitan");
		fa ("TutorialBossLose_2", "Sama ini, pake tombol ini buat melawan Boss-nya lagi.\nJangan dipencet sekarang juga sih.. Berjuanglah ya!");
		// The counts of seven owned and six usable medals are written into the sentence itself.
		// ReorderLockedText further down repeats the seven, so the two texts must be kept in
		// agreement by hand.
		fa ("TutorialReorder", "WOW, kamu sudah punya 7 medal!\nTapi sayangnya, kamu cuma bisa pake 6 buat berantem.. Kalau kamu tukar-tukar medalnya, pencet di sini ya.");

		// CashDoubleAttack further down passes exactly the same text under a different key. Each
		// key holds its own literal, so editing one does not change the other.
		fa ("ShopAtkMultiplier", "Tambahin 2x ATK ke semua medal selamanya! Cuma bisa dibeli sekali");
		// The digit inside each key is not the amount shown to the player. For example,
		// Shop2Medals carries 3 medals in its text, and Shop60Medals carries 90. The displayed
		// number comes only from the second argument.
		fa ("Shop2Medals", "Dapat 3 Medal random");
		fa ("Shop12Medals", "Dapat 18 Medal random");
		fa ("Shop60Medals", "Dapat 90 Medal random");

		// The diamond amount is literal inside the string, and \n splits the line before it.
		fa ("TextWatchVideo", "Nonton video buat dapetin \n20 Diamond");
		fa ("WATCH", "TONTON");
		fa ("NoAds", "Tidak ada Video sekarang");
		fa ("DiamondWatchReward", "Makasih udah nonton videonya, Ini hadiah kamu!");
		fa ("DiamondBuy", "Terima kasih sudah belanja disini!\nIni Diamond kamu");

		// Each set key comes before its medals. The first four sets are each followed by exactly
		// four medal keys. "Mythical Set" has no medal keys after it in this block; it is followed
		// by the skill entries.
		fa ("Home-Pet Set", "Set Peliharaan");
		fa ("Dog Medal", "Medal Anjing");
		fa ("Cat Medal", "Medal Kucing");
		fa ("Hamster Medal", "Medal Hamster");
		fa ("Parrot Medal", "Medal Beo");
		fa ("Herbivore Set", "Set Herbivora");
		fa ("Bunny Medal", "Medal Kelinci");
		fa ("Horse Medal", "Medal Kuda");
		fa ("Panda Medal", "Medal Panda");
		fa ("Tortoise Medal", "Medal Kura-Kura");
		fa ("Predator Set", "Set Predator");
		fa ("Lion Medal", "Medal Singa");
		fa ("Eagle Medal", "Medal Elang");
		fa ("Crocodile Medal", "Medal Buaya");
		fa ("Wolf Medal", "Medal Srigala");
		fa ("Gigantic Set", "Set Raksasa");
		fa ("Elephant Medal", "Medal Gajah");
		fa ("Giraffe Medal", "Medal Jerapah");
		fa ("Whale Medal", "Medal Paus");
		fa ("Bear Medal", "Medal Beruang");
		fa ("Mythical Set", "Set Legenda");

		// From here on, each skill has a pair of entries: the name under its plain key, and the
		// description under the same key plus " Desc" (with a space). The description keys are
		// spelled from the name keys, so renaming a skill key means renaming its Desc key too.
		fa ("Heavy Hit", "Pukulan Keras");
		fa ("Heavy Hit Desc", "Tingkatkan kekuatan serangan berikutnya sebanyak xxx%");
		fa ("Rapid Attack", "Serangan Cepat");
		// The Tuning value is converted to text and joined in at the moment this line runs, so the
		// stored text is fixed from then on. If skillRapidAttackCount were, say, 5, the text would
		// end "untuk 5x serangan". The xxx earlier in the same sentence stays as a literal token.
		fa ("Rapid Attack Desc", "Tingkatkan kecepatan serangan sebanyak xxx% untuk " + Tuning.skillRapidAttackCount + "x serangan");
		fa ("Automatron", "Mesin Otomatis");
		fa ("Automatron Desc", "Aktifkan Skill dan naekin level Medal kamu secara otomatis selama xxx detik");
		fa ("Mimicry", "Burung Peniru");
		fa ("Mimicry Desc", "Skill ini sama kayak skill yang kamu gunakan sebelumnya, tapi tingkat kekuatannya berdasarkan level 'Burung Peniru'");
		fa ("Easter Egg", "Rejeki Nomplok");
		// Three kinds of numbers sit side by side here: the xxx percentage token, the duration
		// taken from Tuning when this line runs, and the literal word "detik". Changing the
		// duration in Tuning changes this text only once CreateWords runs again.
		fa ("Easter Egg Desc", "Tingkatkan semua duit masuk sebanyak xxx% selama " + Tuning.skillEasterEggDuration + " detik");
		fa ("Gallop", "Kebut Aja");
		fa ("Gallop Desc", "Mempercepat cooldown semua skill sebanyak xxx% selama " + Tuning.skillGallopDuration + " detik");
		fa ("Big Punch", "Kepalan Gede");
		// skillBigPunchDuration is placed just before "serangan berikutnya", so the sentence shows
		// it as a number of attacks. With a value of, say, 3, it reads "kekuatan 3 serangan
		// berikutnya".
		fa ("Big Punch Desc", "Tingkatkan kekuatan " + Tuning.skillBigPunchDuration  + " serangan berikutnya sebanyak xxx%");
		fa ("Midas Touch", "Sentuhan Midas");
		fa ("Midas Touch Desc", "Tingkatkan Duit dari monster berikutnya sebanyak xxx%");
		fa ("Roar", "Teriak!");
		fa ("Roar Desc", "Tingkatkan ATK semua medal dari set Predator sebanyak xxx% selama " + Tuning.skillRoarDuration + " detik");
		fa ("Eagle Eye", "Mata Elang");
		// Two Tuning values are joined into one sentence, the crit chance before the first % and
		// the duration before "detik", while the crit damage stays as xxx. For example, values of
		// 10 and 5 would give "sebanyak 10% dan damage critical sebanyak xxx% selama 5 detik".
		fa ("Eagle Eye Desc", "Tingkatkan kemungkinan critical sebanyak "+Tuning.skillEagleEyeCritChance+"% dan damage critical sebanyak xxx% selama " + Tuning.skillEagleEyeDuration + " detik");
		fa ("Powersurge", "Tenaga Batin");
		fa ("Powersurge Desc", "Tingkatkan ATK Medal ini sebanyak xxx% selama " + Tuning.skillPowersurgeDuration + " detik");
		fa ("Bite", "Gigit");
		// The doubling against a Boss is stated as literal text. Stomp Desc further down states
		// the opposite case, doubling when not fighting a Boss.
		fa ("Bite Desc", "Tingkatkan kekuatan serangan berikutnya sebanyak xxx%, x2 kalau melawan Boss");

		// These are the passive skills, which use the same name and " Desc" key pattern as the
		// active skills above.
		fa ("Basic Instinct", "Naluri Dasar");
		fa ("Basic Instinct Desc", "Tingkatkan ATK Medal ini sebanyak xxx%");
		fa ("Boss Killer", "Penakluk Boss");
		fa ("Boss Killer Desc", "Tingkatkan semua damage sebanyak xxx% kalau melawan Boss");
		fa ("Lucky Seven", "Hoki-Hokian");
		fa ("Lucky Seven Desc", "Tingkatkan kemungkinan critical sebanyak xxx%");
		fa ("Richie Rich", "Wong Kaya");
		fa ("Richie Rich Desc", "Tingkatkan semua Duit dari monster sebanyak xxx%");

		fa ("Fast Reflex", "Reflex Cepat");
		fa ("Fast Reflex Desc", "Tingkatkan kecepatan serangan sebanyak xxx%");
		fa ("Low Maintenance", "UMR Banget");
		fa ("Low Maintenance Desc", "Kurangi biaya untuk level up Medal ini sebanyak xxx%");
		fa ("Fortune", "Rezeki");
		fa ("Fortune Desc", "Dapat +xxx% kemungkinan untuk mendapatkan 10x Duit");
		fa ("Tracking", "Penjelajah");
		fa ("Tracking Desc", "Tingkatkan kemungkinan muncul Kotak Emas sebanyak xxx%");
		fa ("Treasure Hunter", "Pencari Emas");
		fa ("Treasure Hunter Desc", "Tingkatkan Duit dari Kotak Emas sebanyak xxx%");

		fa ("Impatient", "Tidak Sabaran");
		fa ("Impatient Desc", "Tiap serangan menurunkan cooldown Skill dari Medal ini sebanyak xxx detik");
		fa ("Constitution", "Keras Kepala");
		fa ("Constitution Desc", "Tingkatkan durasi Skill Medal ini sebanyak xxx detik");
		fa ("Babysitter", "Babysitter");
		fa ("Babysitter Desc", "Kurangi biaya level up semua set Herbivora sebanyak xxx%");
		fa ("Long Lifespan", "Umur Panjang");
		fa ("Long Lifespan Desc", "Tingkatkan Koin Rebirth sebanyak xxx% setelah Rebirth");

		fa ("Weak Spot", "Titik Lemah");
		fa ("Weak Spot Desc", "Tingkatkan damage kalau critical sebanyak xxx%");
		fa ("Hunter Instinct", "Naluri Pemburu");
		fa ("Hunter Instinct Desc", "Tingkatkan ATK Medal ini sebanyak xxx%");
		fa ("First Strike", "Kaget Deh");
		fa ("First Strike Desc", "Kalau monsternya full HP, tingkatkan kekuatan serangan sebanyak xxx%");
		fa ("Stomp", "Injak Injak");
		fa ("Stomp Desc", "Tingkatkan kekuatan serangan berikutnya sebanyak xxx%, x2 kalau TIDAK melawan Boss");

		fa ("Steal Gold", "Maling");
		// This is the only description here that carries two tokens, xxx and yyy, for the normal
		// rate and the Boss rate. The twenty-second window is literal text, not a Tuning value.
		fa ("Steal Gold Desc", "Tiap serangan akan menghasilkan xxx% (yyy% kalau Boss) dari Duit monster selama 20 detik");
		fa ("Chest Caller", "Panggil Emas");
		fa ("Chest Caller Desc", "Monster berikutnya akan menjadi Kotak Emas");
		fa ("Huge Impact", "Ledakan Besar");
		// In this sentence the 50% crit bonus is the fixed literal, and xxx stands for the
		// duration in seconds. Most other descriptions put xxx on the percentage instead.
		fa ("Huge Impact Desc", "Tingkatkan kemungkinan critical sebanyak 50% selama xxx detik");
		fa ("Monster Killer", "Penakluk Monster");
		fa ("Monster Killer Desc", "Tingkatkan semua damage sebanyak xxx% kalau TIDAK melawan Boss");
		fa ("Offline Cable", "Kabel Offline");
		fa ("Offline Cable Desc", "Tingkatkan Duit offline sebanyak xxx%");
		fa ("Second Hand", "Bala Bantuan");
		fa ("Second Hand Desc", "Dapat xxx% kemungkinan untuk menyerang 2 kali berturut-turut"); 

		// Guardian entries switch to a key suffix of "Desc" with no space, for example
		// "NinjaFoxDesc", unlike the "Name Desc" skill keys above. Keys are exact strings, so
		// mixing the two forms produces a different key. Each text starts with + or - before xxx.
		fa ("NinjaFox", "Rubah Ninja");
		fa ("NinjaFoxDesc", "+xxx% kecepatan serangan");
		fa ("Twice", "Twice");
		fa ("TwiceDesc", "+xxx% kemungkinan critical");
		fa ("Bhaal", "Bhaal");
		fa ("BhaalDesc", "+xxx% damage critical");
		fa ("Henmez", "Henmez");
		fa ("HenmezDesc", "-xxx% Cooldown Skill");
		fa ("Plutus", "Plutus");
		fa ("PlutusDesc", "+xxx% Duit monster");
		fa ("Tenjin", "Tenjin");
		fa ("TenjinDesc", "-xxx% biaya level up");
		fa ("Nergal", "Nergal");
		fa ("NergalDesc", "-xxx% HP Boss");
		fa ("LuckyCat", "Kucing Hoki");
		fa ("LuckyCatDesc", "+xxx% kemungkinan muncul Kotak Emas");
		fa ("Greedalor", "Greedalor");
		fa ("GreedalorDesc", "+xxx% Duit dari Kotak Emas");
		fa ("Breaker", "Breaker");
		fa ("BreakerDesc", "+xxx% ATK semua medal");
		fa ("Ares", "Ares");
		fa ("AresDesc", "+xxx% ATK medal dari set Peliharaan");
		fa ("Cupid", "Cupid");
		fa ("CupidDesc", "+xxx% ATK medal dari set Herbivora");
		fa ("Artemis", "Artemis");
		fa ("ArtemisDesc", "+xxx% ATK medal dari set Predator");
		fa ("Atlas", "Atlas");
		fa ("AtlasDesc", "+xxx% ATK medal dari set Raksasa");
		fa ("Chrono", "Chrono");
		fa ("ChronoDesc", "+xxx waktu berantem Boss");
		fa ("Goldia", "Goldia");
		fa ("GoldiaDesc", "+xxx% Duit offline");

		// The achievement tiers follow the same name and " Desc" pattern. Their thresholds are
		// literal text, and thousands are written with a comma, such as "15,000". Nothing here
		// formats them by culture.
		fa ("Guide", "Penunjuk Jalan");
		fa ("Guide Desc", "Naikkan level medal kamu 100 kali");
		fa ("Coach", "Pelatih");
		fa ("Coach Desc", "Naikkan level medal kamu 300 kali");
		fa ("Teacher", "Guru");
		fa ("Teacher Desc", "Naikkan level medal kamu 700 kali");
		fa ("Mentor", "Dosen");
		fa ("Mentor Desc", "Naikkan level medal kamu 2000 kali");
		fa ("Senior", "Senior");
		fa ("Senior Desc", "Naikkan level medal kamu 5000 kali");
		fa ("Headmaster", "Kepala Sekolah");
		fa ("Headmaster Desc", "Naikkan level medal kamu 15,000 kali");
		fa ("Role Model", "Role Model");
		fa ("Role Model Desc", "Naikkan level medal kamu 50,000 kali");

		fa ("Junior Hunter", "Pemburu Amatir");
		fa ("Junior Hunter Desc", "Kalahkan 100 monster");
		fa ("Intermediate Hunter", "Pemburu Menengah");
		fa ("Intermediate Hunter Desc", "Kalahkan 500 monster");
		fa ("Senior Hunter", "Pemburu Berpengalaman");
		fa ("Senior Hunter Desc", "Kalahkan 1000 monster");
		fa ("Big Game Hunter", "Pemburu Profesional");
		fa ("Big Game Hunter Desc", "Kalahkan 2000 monster");
		fa ("Junior Assassin", "Assassin Pemula");
		fa ("Junior Assassin Desc", "Kalahkan 4000 monster");
		fa ("Intermediate Assassin", "Assassin Menengah");
		fa ("Intermediate Assassin Desc", "Kalahkan 8000 monster");
		fa ("Senior Assassin", "Assassin Senior");
		fa ("Senior Assassin Desc", "Kalahkan 15,000 monster");
		fa ("Big Game Assassin", "Assassin Profesional");
		fa ("Big Game Assassin Desc", "Kalahkan 30,000 monster");
		fa ("Mastermind", "Dalang");
		fa ("Mastermind Desc", "Kalahkan 80,000 monster");

		fa ("Boss Hunter", "Pemburu Boss");
		fa ("Boss Hunter Desc", "Kalahkan 10 Boss");
		fa ("Boss Exterminator", "Penakluk Boss");
		fa ("Boss Exterminator Desc", "Kalahkan 100 Boss");
		fa ("Boss Tracker", "Pelacak Boss");
		fa ("Boss Tracker Desc", "Kalahkan 1000 Boss");
		fa ("Boss Assassin", "Assassin Boss");
		fa ("Boss Assassin Desc", "Kalahkan 10,000 Boss");
		fa ("Boss Slaughter", "Master Boss");
		fa ("Boss Slaughter Desc", "Kalahkan 100,000 Boss");

		fa ("Stage Explorer", "Penjelajah Stage");
		fa ("Stage Explorer Desc", "Capai stage 10");
		fa ("Stage Warrior", "Pejuang Stage");
		fa ("Stage Warrior Desc", "Capai stage 25");
		fa ("Stage Master", "Penguasa Stage");
		fa ("Stage Master Desc", "Capai stage 50");
		fa ("Stage Lord", "Pejabat Stage");
		fa ("Stage Lord Desc", "Capai stage 100");
		fa ("Stage King", "Raja Stage");
		fa ("Stage King Desc", "Capai stage 120");
		fa ("Stage God", "Dewa Stage");
		fa ("Stage God Desc", "Capai stage 140");
		fa ("Stage Owner", "Pemilik Stage");
		fa ("Stage Owner Desc", "Capai stage 160");
		fa ("Stage Pro", "Profesional Stage");
		// The stage thresholds in this list are independent literals, so each must be edited on
		// its own. The step from 160 to 1200 here is exactly as written.
		fa ("Stage Pro Desc", "Capai stage 1200");
		fa ("Stage Crusher", "Penghancur Stage");
		fa ("Stage Crusher Desc", "Capai stage 1400");
		fa ("Stage Annihilator", "Perusak Stage");
		fa ("Stage Annihilator Desc", "Capai stage 1600");
		fa ("Stage Walker", "Pejalan Stage");
		fa ("Stage Walker Desc", "Capai stage 1800");
		fa ("Stage Runner", "Pelari Stage");
		fa ("Stage Runner Desc", "Capai stage 2000");
		fa ("Stage Diver", "Penyelam Stage");
		fa ("Stage Diver Desc", "Capai stage 2200");
		fa ("Stage Reacher", "Pencapai Stage");
		fa ("Stage Reacher Desc", "Capai stage 2400");
		fa ("Stage Player", "Pemain Stage");
		fa ("Stage Player Desc", "Capai stage 2600");
		fa ("Stage Gamer", "Pemberani Stage");
		fa ("Stage Gamer Desc", "Capai stage 2800");
		fa ("Stage Superb", "Leluhur Stage");
		fa ("Stage Superb Desc", "Capai stage 3000");
		// Some keys here contain ?, ! or an apostrophe. Inside a C# double-quoted string the
		// apostrophe needs no escape, and the Desc key is still the full name plus " Desc",
		// punctuation included.
		fa ("You Serious?", "Seriusan loh?");
		fa ("You Serious? Desc", "Capai stage 3200");
		fa ("Have you been here?", "Sumpeh loh sampe sini?");
		fa ("Have you been here? Desc", "Capai stage 3400");
		fa ("You play this far?", "Loh maen sejauh ini?");
		fa ("You play this far? Desc", "Capai stage 3600");
		fa ("You got this!", "Lanjutin dah kalo getoh!");
		fa ("You got this! Desc", "Capai stage 4000");
		fa ("C'mon Keep Playing!", "Cemungut kaka eah!");
		fa ("C'mon Keep Playing! Desc", "Capai stage 5000");
		fa ("Almost There!", "Bentaran lagi nyampe!");
		fa ("Almost There! Desc", "Capai stage 7500");
		fa ("End of the Line!", "Yah abis achievementnya!");
		fa ("End of the Line! Desc", "Capai stage 10,000");

		// The rebirth achievements run from 1 to 250 rebirths. Skill-use, medal-count and gold
		// tiers follow below, all with their counts given only as text.
		fa ("Game Tester", "Game Tester");
		fa ("Game Tester Desc", "Rebirth 1 kali");
		fa ("Restarter", "Pengulang-ulang");
		fa ("Restarter Desc", "Rebirth 3 kali");
		fa ("Adventurer", "Sang Penjelajah");
		fa ("Adventurer Desc", "Rebirth 5 kali");
		fa ("Game Expert", "Pakar Game");
		fa ("Game Expert Desc", "Rebirth 10 kali");
		fa ("Long Journey", "Petualangan Panjang");
		fa ("Long Journey Desc", "Rebirth 25 kali");
		fa ("Time Traveller", "Penjelajah Waktu");
		fa ("Time Traveller Desc", "Rebirth 50 kali");
		fa ("Licensed Roller", "Jagoan Neon");
		fa ("Licensed Roller Desc", "Rebirth 100 kali");
		fa ("Rare Adventure", "Pak Boss!");
		fa ("Rare Adventure Desc", "Rebirth 250 kali");

		fa ("Clicker Player", "Tukang Click");
		fa ("Clicker Player Desc", "Gunakan Skill 50 kali");
		fa ("Active Player", "Pemain Aktif");
		fa ("Active Player Desc", "Gunakan Skill 200 kali");
		fa ("Diligent Player", "Murid Rajin");
		fa ("Diligent Player Desc", "Gunakan Skill 500 kali");
		fa ("Expert Player", "Pekerja Ahli");
		fa ("Expert Player Desc", "Gunakan Skill 1000 kali");
		fa ("Rapid Clicker", "Pakar Pencetan");
		fa ("Rapid Clicker Desc", "Gunakan Skill 2500 kali");
		fa ("Multitask Clicker", "Multitask Pencetan");
		fa ("Multitask Clicker Desc", "Gunakan Skill 5000 kali");
		fa ("Pro Clicker", "Pencetan Pro");
		fa ("Pro Clicker Desc", "Gunakan Skill 10,000 kali");
		fa ("Master Clicker", "Jagoan Pencentan");
		fa ("Master Clicker Desc", "Gunakan Skill 20,000 kali");
		fa ("Pro Master Clicker!", "Super Jagoan Click!");
		fa ("Pro Master Clicker! Desc", "Gunakan Skill 40,000 kali");
 
		fa ("Finders", "Pemungut");
		fa ("Finders Desc", "Punya 3 Medal yang berbeda");
		fa ("Medal Hunter", "Pemburu Medal");
		fa ("Medal Hunter Desc", "Punya 6 Medal yang berbeda");
		fa ("Inventor", "Penemu");
		fa ("Inventor Desc", "Punya 10 Medal yang berbeda");
		fa ("Museum Curator", "Penjaga Museum");
		fa ("Museum Curator Desc", "Punya 15 Medal yang berbeda");
		fa ("The Collector", "Sang Pengoleksi");
		fa ("The Collector Desc", "Punya 20 Medal yang berbeda");
		// The gold amounts are written with letter suffixes as plain text. This method does no
		// number formatting, so each suffix appears exactly as typed.
		fa ("Gold Beggar", "Pengemis");
		fa ("Gold Beggar Desc", "Kumpulkan total 500K Duit");
		fa ("Gold Worker", "Pekerja Kantoran");
		fa ("Gold Worker Desc", "Kumpulkan total 5q Duit");
		fa ("Gold Manager", "Manager");
		fa ("Gold Manager Desc", "Kumpulkan total 500Q Duit");
		fa ("Gold CEO", "CEO");
		fa ("Gold CEO Desc", "Kumpulkan total 50S Duit");
		fa ("Gold Owner", "Pemilik Perusahaan");
		fa ("Gold Owner Desc", "Kumpulkan total 50N Duit");
		fa ("Gold Super Boss", "Super Boss");
		fa ("Gold Super Boss Desc", "Kumpulkan total 500U Duit");
		fa ("Gold Gates", "Si B.Gates");
		fa ("Gold Gates Desc", "Kumpulkan total 500aa Duit");
		fa ("Gold City", "Kota Emas");
		fa ("Gold City Desc", "Kumpulkan total 500cc Duit");
		fa ("Gold Island", "Pulau Emas");
		fa ("Gold Island Desc", "Kumpulkan total 500ee Duit");
		fa ("Gold Country", "Negara Emas");
		fa ("Gold Country Desc", "Kumpulkan total 500gg Duit");
		fa ("Gold World", "Bumi Emas");
		fa ("Gold World Desc", "Kumpulkan total 500ii Duit");
		fa ("Gold Universe", "Jagat Raya Emas");
		fa ("Gold Universe Desc", "Kumpulkan total 500kk Duit");

		// This pair gives a short form and an upper-case banner form, under separate keys.
		fa ("Completed!","Selesai!");
		fa ("ACHIEVEMENT COMPLETE!!","ACHIEVEMENT SELESAI!!");

		// Monster names, each passed as a single entry with no Desc key. Some keep the English
		// form, such as "Goblin" and "Golem", and still need their own call.
		fa ("Goblin", "Goblin");
		fa ("Treasure Chest", "Kotak Emas");
		fa ("Rage Orc", "Orc Pemarah");
		fa ("Deadly Plant", "Tumbuhan Gelap");
		fa ("Golem", "Golem");
		fa ("Mutated Leech", "Cacing Mutasi");
		fa ("Slime", "Slime");
		fa ("White Wolf", "Serigala Putih");
		fa ("Happy Flower", "Bunga Happy");
		fa ("Spider", "Laba-Laba");
		fa ("Rock Crab", "Piting Batu");

		fa ("Cocoon", "Kepompong");
		fa ("Bomberbug", "Bomberbug");
		fa ("Mushroom", "Jamuria");
		fa ("Bat", "Kelelawar");
		fa ("Ghost", "Hantu");
		fa ("Furball", "Bola Bulu");
		fa ("Skeleton Warrior", "Tengkorak Berpedang");
		fa ("Mono", "Mono");
		fa ("Worm Eater", "Pemakan Cacing");
		fa ("Spiky", "Tajamaja");
		fa ("Living Sword", "Pedang Hidup");
		fa ("Walking Tree", "Pohon Berjalan");
		fa ("Blue Velvet", "Velvet Biru");
		fa ("Yeti", "Yeti");
		fa ("Giant Snowman", "Snowman Raksasa");
		fa ("Jelly", "Jelly");
		fa ("Hopper", "Pelompat");
		fa ("Wild Chicken", "Ayam Liar");
		fa ("Flying Fish", "Ikan Terbang");
		fa ("Roach", "Kecoak");
		fa ("Stone Face", "Muka Batu");
		fa ("Hedgeboar", "Hedgeboar");
		fa ("Frozen Slime", "Slime Beku");
		fa ("Ice Face", "Muka Es");
		fa ("Sea Pupper", "Pupper Laut");
		fa ("Iceball", "Bola Es");
		fa ("Enchanted Spirit", "Spirit Rusa");
		fa ("Blue Bird", "Burung Biru");
		fa ("Frozen Cocoon", "Kepompong Dingin");
		fa ("Necromancer", "Necromancer");
		fa ("Gold Golem", "Mas Golem");
		fa ("Tamed Wolf", "Serigala Jinak");
		fa ("Frogger", "Kodok Rangkak");
		fa ("Metallore", "Besian");
		fa ("Life Fairy", "Peri Kunang");
		fa ("Unlucky Cat", "Kucing Jagoan");
		fa ("Harpy", "Harpy");
		fa ("Sun Bat", "Kelelawar Siang");
		fa ("Sleep Walker", "Pemimpi");

		// This starts the equipment screen labels. "SPEED UP" is given the text "INSTANT", so key
		// and text need not share meaning word for word.
		fa ("EQUIPMENT", "SENJATA");
		fa ("CRAFT NEW", "BUAT BARU");
		fa ("SPEED UP", "INSTANT");
		fa ("REFINE", "PERTAJAM");
		fa ("CHANGE", "GANTI");
		fa ("Exp", "Exp");
		fa ("CHANGE EQUIPMENT", "GANTI SENJATA");
		fa ("EquipmentEmpty", "Kamu belum punya senjata apapun.\nKamu bisa buat baru di menu utama.");
		fa ("EQUIP", "PAKAI");
		fa ("CraftingFinished", "Tap untuk mengambil");
		fa ("LOCKED", "TERKUNCI");
		// The text ends with "Stage " including a trailing space, and contains no stage number.
		fa ("LockedInfo", "Terbuka setelah kamu melewati\nStage ");
		fa ("CRAFTING COMPLETE", "PEMBUATAN SENJATA SELESAI");
		fa ("Not enough diamonds", "Tidak cukup diamond");
		fa ("REFINE MATERIALS", "MATERIAL PENAJAM");
		fa ("CANCEL", "BATAL");
		fa ("CRAFTING", "PEMBUATAN SENJATA");
		fa ("craftingInfo", "Pilih berapa lama kamu mau buat senjatanya.\nSemakin lama waktunya, semakin mantap hasilnya.");
		// These crafting-time keys differ from "Craft 1 hour" further down and from "2 HOURS" in
		// the Christmas block. Keys are case- and word-exact strings, so each spelling is its own
		// entry.
		fa ("1 Hour", "1 Jam");
		fa ("4 Hour", "4 Jam");
		fa ("8 Hour", "8 Jam");

		// These are the labels for equipment bonus stats. Their keys start with "Equip", apart
		// from the heading "Equipment Bonus".
		fa ("Equipment Bonus", "Bonus dari Senjata");
		fa ("EquipGoldDrop", "Duit Monster");
		fa ("EquipRebirthPoint", "Koin Rebirth");
		fa ("EquipFortunaChance", "Kemungkinan 10x duit");
		fa ("EquipTreasureChestSpawn", "Kemunculan Kotak Emas");
		fa ("EquipTreasureChestGold", "Duit Kotak Emas");
		fa ("EquipCriticalChance", "Kemungkinan critical");
		fa ("EquipCriticalDamage", "Damage critical");
		fa ("EquipBossTimer", "Waktu berantem Boss");
		fa ("EquipMonsterKiller", "Damage ke monster biasa");
		fa ("EquipBossKiller", "Damage ke Boss");
		fa ("EquipAttackSpeed", "Kecepatan serangan");
		fa ("EquipOfflineGold", "Duit Offline");
		fa ("EquipCraftingTime","Waktu pembuatan senjata");
		
		// Base weapon names. The two lists below hold the word keys used before a name (such as
		// "Burning") and after it (such as "of Greed").
		fa ("Battle Axe", "Kapak");
		fa ("Bo Staff", "Tongkat");
		fa ("Club", "Pentungan");
		fa ("Cutlass", "Cutlass");
		fa ("Gladius", "Gladius");
		fa ("Great Sword", "Pedang Besar");
		fa ("Hammer", "Palu");
		fa ("Katana", "Katana");
		fa ("Kitchen Knife", "Pisau Dapur");
		fa ("Kunai", "Kunai");
		fa ("Lance", "Tombak");
		fa ("Long Scythe", "Sabit Panjang");
		fa ("Long Sword", "Pedang Panjang");
		fa ("Nunchaku", "Nunchaku");
		fa ("Pocket Knife", "Pisau Saku");
		fa ("Sai", "Trisula");
		fa ("Scimitar", "Pedang Lengkung");
		fa ("Short Dagger", "Belati");
		fa ("Shuriken", "Shuriken");
		fa ("Toothbrush", "Sikat Gigi");

		fa ("Burning", "Pembakar");
		fa ("Sonic", "Sonic");
		fa ("Richie", "Tajir");
		fa ("Gaia", "Bumi");
		fa ("Battle", "Pejuang");
		fa ("AFK", "AFK");
		fa ("Support", "Bantuan");
		fa ("Lucky", "Hoki");
		fa ("Powerful", "Super");
		fa ("Deadly", "Ninja");
		fa ("Taboo", "Non");
		fa ("Lazy", "Malas");
		fa ("Mystic", "Mistik");
		fa ("Unreal", "Petualang");
		fa ("Heavy", "Pemberat");
		fa ("Sharp", "Tajam");
		fa ("Awkward", "MaluMalu");

		// The keys begin with "of ", but their texts drop it, giving single Indonesian words or
		// phrases such as "Maruk" or "si Niat".
		fa ("of Greed", "Maruk");
		fa ("of Souls", "Diet");
		fa ("of Luck", "Keberuntungan");
		fa ("of Discovery", "Penemuan");
		fa ("of Harmony", "Keselarasan");
		fa ("of Willpower", "si Niat");
		fa ("of Pain", "Penderitaan");
		fa ("of Ignorance", "Cuek Bebek");
		fa ("of Amazon", "Amazon");
		fa ("of Honour", "Membanggakan");
		fa ("of Haste", "si Gesit");
		fa ("of Success", "Wong Kaya");
		fa ("of Heat", "Membara");

		// These feature-unlock tutorials wrap the feature name in <i> tags and use \n for line
		// breaks. TutorialEquipment_2 continues TutorialEquipment under its own key.
		fa ("TutorialRebirth","Kamu telah membuka fitur <i>Rebirth</i> !\nKalau kamu merasa kewalahan, kamu bisa <i>Rebirth</i> untuk mengulang dari awal dan mendapatkan kekuatan lebih!");
		fa ("TutorialGuardian","Kamu telah membuka fitur <i>Wayang</i>\nSetelah rebirth, kamu bisa memakai Koin-nya disini untuk merakit wayang atau simpan dulu biar dapat bonus extra ATK");
		fa ("TutorialEquipment", "Kamu telah membuka fitur <i>Senjata</i>\nSenjata dapat meningkatkan ATK kamu!");
		fa ("TutorialEquipment_2", "Tap disini untuk membuat senjata baru. Setelah selesai, kamu bisa menggunakan senjata-nya.");

		fa ("NotLearned", "(belum dipelajari)");

		fa ("Online Save", "Save Online");
		// The online-save help is built in two parts. The first part ends with \n\n, which leaves
		// a blank line before the second part, so the second part needs no leading break.
		var helpOnlineSave = "Maid Heroes akan mem-backup data game kamu ke Cloud kalau kamu sudah login ke Google Play. \n\n";
		helpOnlineSave += "Data backup ini bakalan kepake kalau kamu tidak sengaja uninstall game atau dapet duit lebih dan ganti HP baroe gitoe dengan cara login ke Akun Google yang sama.";
		fa ("Help Online Save", helpOnlineSave);
		fa ("TextWatchVideoATK", "Nonton video buat dapetin ATK x2 selama 6 jam");
		fa ("TextWatchVideoGold", "Nonton video buat dapetin Gold x2 selama 6 jam");
		// Both keys give the same text, but each key still needs its own call.
		fa ("Hour", "Jam");
		fa ("Hours", "Jam");

		// Each mode description is appended with a leading \n after the heading line, giving one
		// line per mode: x1, x5 and MAX.
		var helpMedalLevelup = "Pilih gimana kamu mau upgrade / naekin level medal kamu :\n";
		helpMedalLevelup += "\nx1) Mode default, 5 upgrade akan naekin level medal kamu 1 kali";
		helpMedalLevelup += "\nx5) Mode Level UP, naekin level medal kamu langsung. Jadi kayak pencet tombolnya 5 kali";
		helpMedalLevelup += "\nMAX) Mode max duit, harga dan level yang kamu naikkan akan selalu sebanyak duit yang kamu punya";
		fa ("Help Medal Levelup", helpMedalLevelup);
		fa ("Medal Button Level UP","Tombol Level UP medal");
		fa ("Medal Button","Tombol Medal");

		// Costumes follow a pattern of three keys: the name, the name plus " Desc", and a separate
		// key ending in "Shop" for the store text.
		fa ("CHANGE COSTUME", "GANTI KOSTUM");
		fa ("ACTIVE", "AKTIF");
		fa ("Pink Maid", "Maid Pink");
		fa ("Pink Maid Desc", "Dikasih sama maid yang keliatannya jahat dari sebuah cafe di Jepang");
		fa ("Beater", "Beater");
		fa ("Beater Desc", "Pernah dipakai oleh pemain VR game yang sangat kuat yang berhasil mengalahkan gamenya");
		fa ("BeaterShop", "Kostum Beater. Cuma bisa dibeli sekali");

		// Stat labels for the maid status screen. Several repeat wording used for the equipment
		// bonus labels above, but under different keys.
		fa ("MAID STATS", "STATUS MAID");
		fa ("Attack Speed", "Kecepatan Serangan");
		fa ("Average DPS", "Rata-rata DPS");
		fa ("Critical Chance", "Kemungkinan Critical");
		fa ("Critical Damage", "Damage Critical");
		fa ("Monster Gold", "Duit Monster");
		fa ("Treasure Chest rate", "Kemunculan Kotak Emas");
		fa ("Treasure Chest Gold", "Duit Kotak Emas");
		fa ("Boss Timer", "Waktu Boss");
		fa ("Chance to get 10x Gold", "Kemungkinan 10x Duit");
		fa ("Offline Gold", "Duit Offline");
		fa ("Monster Killed", "Mengalahkan Monster");
		fa ("Boss Killed", "Mengalahkan Boss");
		fa ("Highest Stage", "Stage Tertinggi");
		fa ("Rebirth Times", "Total Rebirth");

		// The unlock conditions, such as stage 50 and seven medals, are literal text and do not
		// follow any other value.
		fa ("AchievementLockedText", "Terbuka setelah menyelesaikan achievement apapun");
		fa ("GuardianLockedText", "Terbuka setelah rebirth, yang ada setelah melewati Stage 50");
		fa ("ReorderLockedText", "Terbuka setelah memiliki 7 medal atau lebih");

		fa("ATKBonuses", "Bonus ATK");
		// This string is built in stages. The multiplier examples (x2 at level 50, x4 at level
		// 100) are literal, and the second paragraph ends with Tuning.multiplierDamageStack,
		// converted at the moment this runs. The \n\n pieces separate the three paragraphs.
		string helpATKBonuses = "Setial 50 level,\nMedal ini dapat ATK berlipat.\nx2 di level 50, x4 di level 100 dst";
		helpATKBonuses += "\n\n";
		helpATKBonuses += "Setiap Tumpukan (mulai dari tumpukan kedua) akan menambah ATK medal ini sebanyak x"+Tuning.multiplierDamageStack.ToString();
		helpATKBonuses +="\n\n";
		helpATKBonuses +="Pengecualian buat Set Keselarasan, mereka punya kelipatan ATK x1 untuk setiap Tumpukan medal mereka";
		fa("helpATKBonuses", helpATKBonuses);

		fa ("Offline Mode", "Internet Lemot");
		// The variable name stands as written. The two parts join into one entry under the "Help
		// Offline Mode" key, with a blank line between them.
		var helpOffileMode = "Mode Internet Lemot akan memblokir Achievement dan Leaderboard dari Google Play Games. Semoga ini bisa membantu baterai HP kamu lebih lama.";
		helpOffileMode += "\n\nAkan tetapi... Ini tidak akan memblokir banner dan kamu tetap bisa nonton video untuk mendapatkan Diamond / bonus-bonus lainnya.";
		fa ("Help Offline Mode", helpOffileMode);
		fa ("Blue Jacket", "Jaket Biru");
		fa ("Blue Jacket Desc", "Jaket yang nyaman abis, yang biasa digunakan oleh mangaka profesional yang tidak pernah keluar kamarnya");

		// Job objective texts use aaa as their token instead of xxx, so each group of entries
		// carries its own token spelling, which must be kept as written.
		fa ("LevelUpMedal", "Level up medal aaa kali");
		fa ("BeatEnemies", "Kalahkan aaa Monster");
		fa ("BeatBosses", "Kalahkan aaa Boss");
		fa ("CraftEquipment", "Buat aaa Senjata");
		fa ("UseSkills", "Gunakan Skills aaa kali");
		fa ("DoCriticalDamage", "Dapatkan critical aaa kali");
		fa ("OfflineMinutes", "Offline selama aaa menit");
		fa ("FinishOtherJob", "Selesaikan Kerja sampingan lainnya aaa kali");

		fa("TutorialJob", "Kamu telah membuka fitur <i>Kerja Sampingan</i>\nKamu bisa melakukan kerja sampingan untuk mendapatkan Duit atau bahkan Diamond");
		fa("Refresh Side-Job", "Ganti Kerja Sampingan");
		// This text has both a literal eight-hour interval and an aaa token for the remaining
		// minutes.
		fa("Refresh Side-Job Help", "Kamu bisa ganti kerja sampingan\nsetiap 8 jam sekali.\n\nTunggu selama aaa menit");

		fa("BlueJacketShop", "Kostum Jaket Biru. Cuma bisa dibeli sekali.");
		fa("Instant Rebirth", "Rebirth Instan");
		// The instant-rebirth explanation is built in two parts joined by \n\n.
		string instantRebirthInfo = "Rebirth Instan akan ngasih Koin Rebirth tanpa harus mengulang stage dari awal.";
		instantRebirthInfo += "\n\nJadi, kamu bisa lanjut maen dan dapetin Koin Rebirth";
		fa("Instant Rebirth Info", instantRebirthInfo);
		fa("INSTANT REBIRTH", "REBIRTH INSTAN");
		fa("Refine Stone", "Batu Ketok");
		// Tuning.ExpRefineStone is joined in here and again in ShopRefineStone further down. Both
		// read it when their own line runs, so the two texts agree as long as the value does not
		// change between those lines.
		fa("Refine Stone Desc", "Dipakai untuk ngetok Senjata, ngasih +"+Tuning.ExpRefineStone+" exp untuk semua level");

		// Blacksmith achievements, with crafted counts from 5 to 1500 written as literal text.
		fa("Equipment Crafted", "Senjata Dibuat");
		fa("Junior Blacksmith", "Blacksmith Junior");
		fa("Junior Blacksmith Desc", "Buat 5 Senjata");
		fa("Intermediate Blacksmith", "Blacksmith Pinteran");
		fa("Intermediate Blacksmith Desc", "Buat 15 Senjata");
		fa("Experienced Blacksmith", "Blacksmith Jago");
		fa("Experienced Blacksmith Desc", "Buat 40 Senjata");
		fa("Expert Blacksmith", "Blacksmith Pro");
		fa("Expert Blacksmith Desc", "Buat 90 Senjata");
		fa("Master Blacksmith", "Blacksmith Guru");
		fa("Master Blacksmith Desc", "Buat 200 Senjata");
		fa("Boss Blacksmith", "Blacksmith Boss");
		fa("Boss Blacksmith Desc", "Buat 500 Senjata");
		fa("Legendary Blacksmith", "Blacksmith Legendaris");
		fa("Legendary Blacksmith Desc", "Buat 1500 Senjata");

		// These four skills use the same name and " Desc" pattern. The ten-second duration in
		// "Enhanced Weapons Desc" is literal, not read from Tuning.
		fa("Enhanced Weapons", "Senjata Maut");
		fa("Enhanced Weapons Desc", "Tingkatkan ATK semua senjata sebanyak xxx% selama 10 detik");
		fa("Smelting", "Peleburan Batu");
		fa("Smelting Desc", "Menghasilkan sebuah Batu Ketok");
		fa("Cheat Day", "Curangin");
		fa("Cheat Day Desc", "Kurangkan cooldown dari Skill Aktif berikutnya sebanyak xxx%");
		fa("Double Salary", "Uang Kaget");
		fa("Double Salary Desc", "Dobelin hadiah dari Kerja Sampingan berikutnya");

		fa("Farm Instinct", "Naluri Pekerja");
		fa("Farm Instinct Desc", "Tingkatkan semua Duit dari monster sebanyak xxx%");
		fa("High Heat", "Panas Membara");
		fa("High Heat Desc", "Kurangkan waktu pembuatan senjata sebanyak xxx%");
		fa("Weaponry", "Persenjataan");
		fa("Weaponry Desc", "Tingkatkan exp dari pertajam senjata sebanyak xxx%");
		fa("Poultry", "Setia Kawan");
		fa("Poultry Desc", "Kurangi biaya level up semua set Peternakan sebanyak xxx%");
		fa("Fast Check", "Nitip Absen");
		fa("Fast Check Desc", "Setiap serangan akan mengurangi waktu ganti Kerja Sampingan sebanyak xxx detik");
		
		// The Livestock set key is followed by its four medal keys. "Peternakan", the text for
		// this set, is also written by hand into Poultry Desc, GrecowDesc and Toy Meat Desc.
		fa("Livestock Set", "Set Peternakan");
		fa("Chicken Medal", "Medal Ayam");
		fa("Pig Medal", "Medal Babi");
		fa("Sheep Medal", "Medal Domba");
		fa("Cow Medal", "Medal Sapi");

		fa("ShopRefineStone", "Beli 1 Batu Ketok, ngasih +"+Tuning.ExpRefineStone+" exp untuk semua level");
		fa("BeatTreasureChest", "Kalahkan Kotak Emas aaa kali");
		fa("WatchAdsSideJob", "Nonton video \nuntuk ganti Kerja Sampingan");
		// DamageBefore and DamageAfter are literal tokens that sit inside the text, the second one
		// within a red color tag. This method leaves them as written.
		fa("cashDoubleATKThanks", "Terima kasih sudah belanja disini!\nATK kamu sudah nambah nih\n\nDamageBefore    jadi    <color=red>DamageAfter</color>");
		fa("CashDoubleAttack", "Tambahin 2x ATK ke semua medal selamanya! Cuma bisa dibeli sekali");
	
		fa("JobDone", "Kerja Sampingan selesai");
		fa("ShopGoldMultiplier", "Tambahin 2x Duit Monster selamanya. Cuma bisa dibeli sekali");
		fa("Double ATK","Double ATK");
		fa("Double Enemy Gold","Double Duit monster");
		// These use NumbBefore and NumbAfter as tokens. In the gold text the % signs sit outside
		// the tokens, while the ATK text has no % signs at all.
		fa("infoDoubleEnemyGold","Duit monster telah bertambah\n\nNumbBefore%    jadi    <color=blue>NumbAfter%</color>");
		fa("infoDoubleATK","ATK kamu telah bertambah\n\nNumbBefore    jadi    <color=blue>NumbAfter</color>");

		fa("LastGirlsCostume", "Seragam Last Girls");
		fa("LastGirlsCostume Desc", "Seragam tentara untuk cewe semua umur, cocok untuk situasi Post-Apocalyptic bareng teman baik kamu");
		fa("LastGirlsShop", "Kostum Seragam Last Girls'. Cuma bisa dibeli sekali.");

		fa("YamabukiCostume", "Seragam Yamabuki");
		fa("YamabukiCostume Desc", "SMA Yamabuki terkenal karena bagian seninya, bahkan ada juga apartemen kecil bernama Hidamari di seberang sekolah.");
		fa("YamabukiShop", "Kostum Seragam SMA Yamabuki. Cuma bisa dibeli sekali.");

		fa("Costumes Owned", "Kostum kamu");
		fa("ATK Bonus", "Bonus ATK");

		// The side-job achievement key "Manager" is separate from "Gold Manager" above. "Office
		// Worker" gets the same text as "Gold Worker", under its own key.
		fa("Freelancer","Freelancer");
		fa("Freelancer Desc","Selesaikan Kerja Sampingan 20x");
		fa("Office Worker","Pekerja Kantoran");
		fa("Office Worker Desc","Selesaikan Kerja Sampingan 50x");
		fa("Headhunter","Headhunter");
		fa("Headhunter Desc","Selesaikan Kerja Sampingan 100x");
		fa("Manager","Manager");
		fa("Manager Desc","Selesaikan Kerja Sampingan 350x");
		fa("Senior Coordinator","Kepala Cabang");
		fa("Senior Coordinator Desc","Selesaikan Kerja Sampingan 600x");
		fa("Big Boss","Boss Besar");
		fa("Big Boss Desc","Selesaikan Kerja Sampingan 1250x");
		fa("Company Owner","Empunya PT");
		fa("Company Owner Desc","Selesaikan Kerja Sampingan 3000x");

		fa("ShopLotsGold","Dapat xxx Duit");

		// Valkyrie and Virtue use the no-space "Desc" key form of the guardian entries. "Valkyrie
		// Blessing" is an extra label with no Desc pair.
		fa("Valkyrie","Valkyrie");
		fa("ValkyrieDesc","+xxx% Token Rebirth");
		fa("Valkyrie Blessing", "Berkah Valkyrie");
		fa("Virtue", "Kebenaran");
		fa("VirtueDesc","-xxx% biaya Panggil Wayang");

		fa("RE-ROLL EQUIPMENT", "BARTER SENJATA");
		fa("RE-ROLL", "BARTER");
		// One literal with \n\n paragraph breaks, built in a single step rather than by appending.
		string reRollInfo = "Barter senjata mengganti awalan dan akhiran di nama yang akan mengganti status senjata kamu.\n\nNama utama, level, exp dan warnanya akan tetap.\n\nJadi, Set dari senjata ini tidak akan berubah";
		fa("RE-ROLL INFO", reRollInfo);

		// This costume's Shop text says it is free and can be claimed only once. That is text
		// only; nothing here enforces it.
		fa("Pinky Soldier","Tentara Feminim");
		fa("Pinky Soldier Desc","Seragam tentara yang diwarnai pink, dipakai oleh mantan pemenang event Squad Jam di game online VR!");
		fa("PinkySoldierShop", "Kostum Tentara Feminim. Gratis! Cuma bisa diambil sekali.");

		fa("TextWatchAdsOffline", "NONTON VIDEO\nBUAT 2X DUIT");

		fa("OPEN ALL","BUKA SEMUA");
		fa("NumberNotation","Notasi Angka");
		
		// The notation help contains two examples that both show 2000. In "2a" the letter stands
		// for the thousands step, and in "2e3" the value is 2 × 10³ = 2000.
		var helpNumberNotation = "Pilihan ini buat mengganti notasi semua angka yang ada, pilih yang kamu suka.";
		helpNumberNotation +="\n\n1abc : Default, notasinya bakalan pakai alfabet per seribuan. Contoh: 2a itu 2000";
		helpNumberNotation +="\n\n1e10 : Scientific, notasinya bakalan pake notasi matematika. Contoh: 2e3 itu 2000";
		fa("Help NumberNotation", helpNumberNotation);



		// Weapon set names are followed by extra weapon base names, which have no Desc keys.
		fa("Sharp Weapon Set","Set Tajam");
		fa("Blunt Weapon Set","Set Tumpul");
		fa("Pocket Weapon Set","Set Poket");
		fa("Cricket Bat", "Getokan");
		fa("Bone Club", "Tulang");
		fa("Tonfa", "Tonfa");
		fa("M1911 Pistol", "Pistol");
		fa("Takecopter", "Takecopter");

		// The hundred-diamond figure appears separately in "Rate and review" and in
		// "ThanksReview", so changing the reward text means editing both literals.
		fa("RATE US","RATE DONG");
		fa("Rate and review","Minta bintang dan reviewnya ya, bisa dapat 100 diamond loh !!\nMinta rating yang bagus ya kalo boleh");
		fa("ThanksReview","Terima kasih buat ratingnya yak, kamu emang top markotop dah!\nNih 100 diamondnya");

		// The +100% figure is written both in the shop text and in infoDoubleRebornToken, each as
		// its own literal.
		fa("ShopRebornMultiplier","Tambahin +100% Koin Rebirth selamanya. Cuma bisa dibeli sekali.");
		fa("Double Rebirth Token","Dobel Koin Rebirth");
		fa("infoDoubleRebornToken","Koin Rebirth kamu bertambah +100% loh");

		// The Harmony set is followed by two medal keys and then its skills. "Keselarasan" is the
		// set word that also appears in the ATK bonus help, Full Moon Desc, LunaDesc and Toy Crab
		// Desc.
		fa("Harmony Set","Set Keselarasan");
		fa("Yin Fish Medal","Medal Ikan Yin");
		fa("Yang Fish Medal","Medal Ikan Yang");
		fa("Sunshine","Sinar Matahari");
		fa("Sunshine Desc","Upgrade semua medal dari set Keselarasan 1x");
		fa("Life Instinct","Naluri Hidup");
		fa("Life Instinct Desc","Tingkatkan Koin Rebirth sebanyak xxx% setelah Rebirth");
		fa("Life Instinct Bonus","Bonus Naluri Hidup");
		fa("Death Instinct","Naluri Kematian");
		fa("Death Instinct Desc","Tingkatkan ATK Medal ini sebanyak xxx%");
		fa("Prosperity","Klepto");
		fa("Prosperity Desc","Tingkatkan semua Duit dari monster sebanyak xxx%");
		fa("Negotiation","Naik Gaji");
		fa("Negotiation Desc","Tingkatkan semua Duit hadiah dari Kerja Sampingan sebanyak xxx%");
		fa("Full Moon","Cahaya Bulan");
		fa("Full Moon Desc","Tingkatkan ATK semua medal dari set Keselarasan sebanyak xxx% selama 10 detik");
		fa("Suffer","Derita Batin");
		fa("Suffer Desc","Kurangi HP dari semua musuh BUKAN Boss HP sebanyak xxx%");
		
		// This costume uses the name, Desc and Shop key pattern again, with the Shop key written
		// as "RedCellShop".
		fa("RedCell","Kurir Sel Darah Merah");
		fa("RedCell Desc","Seragam Standar buat kurir Sel Darah Merah. Lumayan nyaman dipake buat mengirim oksigen ke seluruh anggota tubuh!");
		fa("RedCellShop", "Kostum Kurir Sel Darah Merah. Cuma bisa dibeli sekali.");

		fa("ALL","ALL");

		// The 20 and 50 counts in the selector help are text only. The help is built in two parts,
		// the first ending with \n\n.
		fa("REFINE STONE SELECTOR","Auto pilih Batu Ketok");
		string helpRefineStoneSelector = "Menu ini dipake kalo Batu Ketok kamu udah offside kelewat batas. \n\n";
		helpRefineStoneSelector += "Dengan milih salah satu tombol di bawah, kamu otomatis akan memilih 20/50 Batu Ketok atau langsung pilih semuanya.";
		fa("REFINE STONE SELECTOR INFO", helpRefineStoneSelector);



		fa("Language","Bahasa");

		// The Halloween block covers the trade screen, its three item names and an offline reward
		// line in orange rich text. The event help below is built from seven appended pieces; its
		// event window and drop chances are literal text and need editing by hand for another run.
		fa("HALLOWEEN EVENT","EVENT HALLOWEEN");
		fa("HALLOWEEN INFO","Kumpulkan semua dekorasi Halloween dan tukar dengan hadiah di bawah");
		fa("TRADE","TUKAR");
		fa("Pumpkin","Labu");
		fa("Candy","Permen");
		fa("Witch Hat","Topi Sihir");
		fa("OfflineAdditionalReward_halloween", "Mengumpulkan <color=#FF8800>xxx</color> dekorasi Halloween");
		var halloweenEventDesc = "Event Halloween mulai pada 20 October 00:00 - 20 November 23:59";
		halloweenEventDesc += "\nSelama event ini, semua Boss mulai Stage 50, berkemungkinan untuk 3 tipe dekorasi Halloween. Namanya adalah Labu, Permen dan Topi Sihir.";
		halloweenEventDesc += "\nKamu bisa tukar 3 dekorasi itu dengan hadiah yang keren abis!";
		halloweenEventDesc += "\n\nUntuk mencegah spam di stage cupu. Di Stage 50, kemungkinan dropnya cuman 5%. Tapi semakin tinggi stage kamu, kemungkinan dropnya naek drastis ^^v";
		halloweenEventDesc += "\n\nTerus terus, harga untuk barang yang bisa ditukar terus-terusan akan bertambah setiap kamu tukar.";
		halloweenEventDesc += "\n\nGood luck dan Happy Halloween! Walopun kita ngga pernah ngerayain Halloween juga sih..";
		fa("HALLOWEEN EVENT DESC",halloweenEventDesc);

		// A Halloween costume using the name, Desc and Shop pattern.
		fa("LittleWitchCostume","Penyihir Kecil");
		fa("LittleWitchCostume Desc","Seragam resmi untuk penyihir di salah satu Academi Magic. Cocok banget buat murid baru yang mao belajar Sihir tapi ngga pernah tau sebelumnya.");
		fa("LittleWitchCostumeShop", "Kostum Penyihir Kecil. Cuma bisa dibeli sekali.");
		
		// The 5x and 3x multipliers compared with white weapons are literal in these shop texts.
		fa("GoldWeaponShop","Dapat 1 random Senjata Emas, yang punya ATK 5x dari senjata Putih. Cuma bisa ditukar sekali.");
		fa("PurpleWeaponShop","Dapat 1 random Senjata Ungu, yang punya ATK 3x dari senjata Putih. Cuma bisa ditukar sekali.");
		fa("DiamondHalloweenShop","Dapat 10 Diamond");
		fa("RebirthTokenHalloweenShop","Dapat 30 Koin Rebirth");

		fa("HALLOWEEN VIDEO REWARD","HADIAH VIDEO HALLOWEEN");
		fa("HalloweenWatchVid", "Nonton video buat dapetin 3 dari semua dekorasi Halloween");
		fa("Cannot trade again","Ngga bisa tukar lagi");
		
		// Daily offer labels. The INFO text breaks its line with \n.
		fa("DAILY OFFER","TAWARAN HARIAN");
		fa("DAILY OFFER INFO","Nonton video buat\ndapetin hadiah di bawah!");
		fa("DAILY OFFER REWARD","HADIAH TAWARAN HARIAN");

		// The texts do not translate the keys word for word; "NO" becomes a casual refusal.
		fa("YES!","MAU DONG!");
		fa("NO","Malas");
		
		fa("Quick Rebirth","Rebirth Cepat");
		fa("Quick Rebirth Info","Wah, ketauan nih.. \n\nLanjutkan buat melakukan Rebirth Cepat. \nSama aja sih kaya yang biasa, cuma tanpa layar kuning ajah.");
		fa("CONTINUE", "LANJUT LAH");

		// The ten-medal unlock, four team slots and exact six-medal rule are all stated only in
		// text. The team help below is built in three appended paragraphs.
		fa("Edit Team Locked", "Edit Tim Terkunci");
		fa("Edit Team Info", "Edit Tim terbuka kalau kamu sudah punya 10 Medal atau lebih");
		fa("Edit Team","Edit Tim");

		string helpTeam = "Pasang 4 Tim Medal yang kamu suka terus ntarannya jadi gampang kalau mau tukar Medal yang aktif";
		helpTeam += "\n\nBtw timnya masih terkunci nih. Buat bukanya gampang kok, cukup klik dan nonton video bentaran.. Terus plong, slot Timnya kebuka deh selamanya!";
		helpTeam += "\n\nYah bolehlah ya, itung-itung bantu Developer ^^";
		fa("Edit Team Desc", helpTeam);
		fa("Edit Team Help", "Jangan lupa, Tim kamu harus punya pas 6 Medal.");

		fa("EDIT","EDIT");
		fa("EDIT TEAM TITLE","EDIT TIM");
		fa("TEAM","TIM");

		// The 999 level cap and the step of 1 appear in both Whistle Desc and WhistleShop as
		// separate literals.
		fa("Whistle","Peluit");
		fa("Whistle Desc","Tingkatkan maximum level dari Skill pasif pertama, yang namanya ada 'Naluri' sebanyak 1\n(Max level 999)");
		
		fa("USE","PAKAI");
		fa("WhistleShop","Dapat 1 Peluit. Peluit bisa digunakan untuk menaikan maximum level dari Skill pasif pertama, yang 'Naluri' sebanyak 1");

		// Two more guardians using the no-space "Desc" key form.
		fa("Grecow","Grecow");
		fa("GrecowDesc","+xxx% ATK medal dari set Peternakan");
		fa("Luna","Luna");
		fa("LunaDesc","+xxx% ATK medal dari set Keselarasan");

		fa("Craft 1 hour","Pembuatan 1 jam");
		fa("Craft 4 hours","Pembuatan 4 jam");
		fa("Craft 8 hours","Pembuatan 8 jam");
		
		// Five equipment tier names. Only the Blue, Purple and Gold tiers get Desc and help keys
		// further down.
		fa("White Equipment","Senjata Putih");
		fa("Green Equipment","Senjata Hijau");
		fa("Blue Equipment","Senjata Biru");
		fa("Purple Equipment","Senjata Ungu");
		fa("Gold Equipment","Senjata Emas");

		fa("shopNoMoreAdsThanks","Terima kasih sudah belanja disini!\nKamu bisa bebas dapetin bonus tanpa nonton Video lagi.");
		fa("shopNoMoreAds","Hilangkan semua Ads: Video dan Banner. Kamu ngga perlu lagi nonton Video buat dapet aneka bonus");

		// Medal item entries. The increase of 4 for Milk and of 0.1 for each toy are literal text.
		fa("Pet Food","Makan Pet");
		fa("Pet Food Desc","Secara permanen, menaikkan level dasar Medal sebanyak 1. Abis Rebirth, level Medal akan ke-reset ke level ini.");
		fa("Milk","Susu");
		fa("Milk Desc","Meningkatkan Tumpuk Medal sebanyak 4");

		// Each toy description starts with a bracketed set restriction naming the set's Indonesian
		// word, followed by the same 0.1 increment.
		fa("Toy Bone","Mainan Tulang");
		fa("Toy Bone Desc", "[Khusus set Peliharaan] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");
		fa("Toy Leaf","Mainan Daun");
		fa("Toy Leaf Desc", "[Khusus set Herbivora] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");
		fa("Toy Claw","Mainan Cabit");
		fa("Toy Claw Desc", "[Khusus set Predator] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");
		fa("Toy Meat","Mainan Daging");
		fa("Toy Meat Desc", "[Khusus set Peternakan] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");
		fa("Toy Crab","Mainan Kepiting");
		fa("Toy Crab Desc", "[Khusus set Keselarasan] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");
		fa("Toy Light","Mainan Senter");
		fa("Toy Light Desc", "[Khusus set Raksasa] Meningkatkan damage kelipatan dari Tumpuk sebanyak 0.1");

		fa("ShopItemLockedText", "Terbuka setelah 2x Rebirth (Rebirth terbuka setelah melewati Stage 50) ");
		fa("Blue Equipment Desc","Senjata dengan kualitas lumayan okeh");
		fa("Purple Equipment Desc","Senjata dengan kualitas super");
		fa("Gold Equipment Desc","Senjata dengan kualitas luar biasa!");

		fa("ITEM SHOP","TOKO BARANG");
		fa("Next items on","Barang baru dalam");

		// The phase 2 text lists guardian names by hand. These names must match the guardian texts
		// above if any of those are renamed.
		fa("PHASE 2","PHASE 2");
		var phase2desc = "Kamu telah mendapatkan kekuatan Wayang yang baru!";
		phase2desc +="\nMaximum level untuk Wayang-wayang di bawah telah meningkat ke 999";
		phase2desc += "\n\nBhaal, Plutus, Greedalor, Ares, Cupid, Artemis, Atlas, Goldia, Valkyrie, Grecow and Luna";
		fa("PHASE 2 DESC", phase2desc);

		fa("RedSanta","Red Santa");
		fa("RedSanta Desc","Pakaian Santa yang sangat cute dan populer di antara anak muda. Cocok banget kalo dipake pas lagi Natalan!");
		fa("SnowWinter","Salju Winter");
		fa("SnowWinter Desc","Baju winter yang sangat hangat dan nyaman. Dipopulerkan oleh school idol yang memakainya di salah satu single mereka.");
		
		// The availability line for the Christmas bundle is literal text with a fixed cutoff;
		// nothing here computes or checks it.
		fa("CHRISTMAS BUNDLE PURCHASES","PEMBELIAN CHRISTMAS BUNDLE");
		fa("LATER","NANTI");
		fa("Diamond","Diamond");
		fa("ChristmasBundleAvailable","Tersedia sampai 24 Des 2018 23:59");

		fa("CHRISTMAS EVENT","CHRISTMAS EVENT");
		fa("ChristmasEventHelp","Pilih waktu pembuatan mainan");
		// These upper-case hour keys are separate from "8 Hour" and "Craft 8 hours" earlier; each
		// key only matches its own exact spelling.
		fa("2 HOURS","2 JAM");
		fa("4 HOURS","4 JAM");
		fa("8 HOURS","8 JAM");
		fa("12 HOURS","12 JAM");

		fa("1 Toy","1 Mainan");
		fa("3 Toy","3 Mainan");
		fa("7 Toy","7 Mainan");
		fa("12 Toy","12 Mainan");

		// The Christmas help states a total of 36 toys and a reward for every three different
		// toys. "Toys unlocked text" further down repeats 36 after its xxx token, so the two
		// literals must agree.
		var christmasEventHelp = "Christmas Event mulai dari 10 Dec 00:00 - 24 Dec 23:59";
		christmasEventHelp += "\n\nPabrik mainan Santa lagi kacao, semua Dwarf Santa mabok cincao dan tidak bisa bekerja sama sekali.\nBantu Santa membuat 36 mainan berbeda.";
		christmasEventHelp += "\n\nKamu bisa bikin mainan dengan memilih salah satu tombol produksi di window utama. Untuk setiap 3 mainan berbeda, ada hadiah menunggu kamu. Jangan lupa untuk mengambil hadiahnya.\n\nNote: Mainan sama ngga keitung loh, kamu harus bikin 36 mainan berbeda untuk mengoleksi semua hadiahnya!";
		fa("CHRISTMAS EVENT HELP",christmasEventHelp);
		
		// Toy production labels. ProduceToys carries the xxx token for the toy count.
		fa("Producing","Memproduksi");
		fa("COMPLETE","SELESAI");
		fa("Finish","Finish");
		fa("Check Reward","Cek Hadiah");
		fa("ProduceToys","Buat xxx mainan");
		fa("random medals","Random Medal");
		fa("random medal items","Random Item Medal");
		
		fa("Quick Rebirth Ticket","Tiket Rebirth Instan");
		fa("Claim","Ambil");
		fa("CLAIM REWARD","AMBIL HADIAH");
		
		// Help keys add a lowercase " help" suffix to existing keys. The Blue and Purple help
		// texts repeat their Desc wording and then add a second line about the stage 80 unlock.
		fa("random medals help","Random Medals yang biasa kamu dapat setiap 5 stage. Setiap medal sama akan meningkatkan kekuatan medal yang sudah ada.");
		fa("Blue Equipment help","Senjata dengan kualitas lumayan okeh.\nFitur Senjata terbuka setelah melewati stage 80");
		fa("Purple Equipment help","Senjata dengan kualitas super.\nFitur Senjata terbuka setelah melewati stage 80");
		fa("Diamond help","Diamond adalah mata uang penting di game dan berguna banget buat banyak fitur-fitur keren!");
		fa("random medal items help","Item Medal adalah sesuatu yang bisa dikonsumsi dan berguna buat meningkatkan kekuatan medal.");
		fa("Quick Rebirth Ticket help","Pakai untuk Rebirth Instan tanpa menggunakan Diamond kamu yang berharga.\nRebirth Instan terbuka setelah melewati stage 50");

		fa("Toys unlocked text","Mainan terbuat xxx/36");

		// The Dalmatian medal and its skills use the " Desc" pattern. The max-stage rule of half
		// the highest stage in "Fast Forward Desc" is text only.
		fa("Dalmatian Medal","Medal Dalmatian");
		fa("Loud Bark","Menggonggong");
		fa("Loud Bark Desc","Upgrade semua medal dari set Peliharaan 1x");
		fa("Home Alone","Anjing Penjaga");
		fa("Home Alone Desc","Tingkatkan ATK semua medal dari set Peliharaan sebanyak xxx%");
		fa("Fast Forward","Maen Curang");
		fa("Fast Forward Desc","Setelah Rebirth, kamu akan mulai dari stage xxx. (max stage: setengah dari stage tertinggi kamu)");
		fa("SmallNinja","Ninja Imut");
		fa("SmallNinja Desc","Baju ninja jadul abis yang dipakai oleh ninja yang masih dalam pelatihan. Sebagai pengingat, jangan takut sama kodok!");
		fa("SmallNinjaShop", "Kostum Ninja Imut. Cuma bisa dibeli sekali.");

		fa("Unique Medals","Medal Berbeda");

		// Event set entries. The Lucky Fighter costume follows the name, Desc and Shop pattern.
		fa("Year 2019 Pig Medal","Medal Babi Event 2019");
		fa("Spesial Event Set","Set Spesial Event");
		fa("Happy New Year","Selamat Tahun Baru");
		fa("Happy New Year Desc","Mendapatkan xxx% duit dari musuh");
		fa("Event Instinct","Naluri Event");
		fa("Event Instinct Desc","Tingkatkan semua Duit dari monster sebanyak xxx%");
		fa("Lucky Point","Jackpot Nih");
		fa("Lucky Point Desc","Mendapatkan xxx% duit dari musuh setiap kali memakai Skill");
		fa("LuckyFighterCostume","Petarung Hoki");
		fa("LuckyFighterCostume Desc","Dengan warna merah yang melambangkan keberuntungan, cocok banget untuk perayaan spesial seperti tahun baru Tionghoa.");
		fa("LuckyFighterCostumeShop", "Kostum Petarung Hoki. Cuma bisa dibeli sekali.");

		// The availability line for this bundle is literal text with a fixed cutoff, like the
		// Christmas one.
		fa("LunarNewYearBundleAvailable","Tersedia sampai 18 Feb 2019 23:59");
		fa("LUNAR NEW YEAR BUNDLE PURCHASES","PEMBELIAN LUNAR NEW YEAR BUNDLE");
		// This is the last fa call, and the method ends with no return value and no further state
		// change beyond the flag set at the start.
		fa("Get Event Pig Medal","Dapat Medal Babi Event");
	}
}
