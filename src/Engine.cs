/*
 * Drives the main battle screen of an idle game as one Unity component. The hero runs past
 * scrolling backgrounds and stops at the selected enemy. Each hit becomes damage, and each kill
 * becomes gold, medals, stage progress and a save, while the tab and popup UI are kept in step
 * with the PlayerDatabase read from BossManager. Start wires the shared managers and defers the
 * real setup to TimerStart, which refreshes all UI and schedules the first enemy; Update then runs
 * skill timers, parallax movement, attack cooldown and the boss countdown. Time away is turned
 * into stage progress and gold by countingOffline, and buttons report their names to ButtonClick,
 * which dispatches on those strings.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using System.IO;
using UnityEngine.Analytics;

public class Engine : MonoBehaviour
{
    public BossManager bossManager;
    public GoogleManager googleManager;
    public Purchaser purchaser;
    public PlayerDatabase pdb;
    byte[] tempbytes;
    //=====UI Related ie, Canvas
    public Canvas CanvasGame;
    public ShopItemManager shopItemManager;
    public GameObject HolderSkill;
    /// <summary>
    /// Buttons that receive this engine as their handler in TimerStart; null entries in the list
    /// are skipped there.
    /// </summary>
    public List<GenericButtonBehaviour> arrayButtons = new List<GenericButtonBehaviour>();
    public Text TextMonsterName, TextMonsterHP;
    public GameObject BarHP, BarHPWhite;
    public Text TextStage, TextGold, TextDiamond, TextFpsCounter;
    //===== Bottom Tab
    public GameObject ButtonTabMedal, ButtonTabAchievement, ButtonTabGuardian, ButtonTabEquipment, ButtonTabJob, ButtonTabShop;
    public GameObject TabMedal;
    public NumberManager numberManager;
    /// <summary>
    /// Medal prefabs and skill buttons are paired by index with pdb.ArrayMedal in
    /// RefreshAllMedalPrefab, so arrayButtonSkill must be at least as long as arrayMedalPrefab.
    /// </summary>
    public List<MedalPrefab> arrayMedalPrefab = new List<MedalPrefab>();
    public List<ButtonSkill> arrayButtonSkill = new List<ButtonSkill>();

    //=====Progress
    public int CanvasLevelActive = 1;
    public Text TextLevel_1, TextLevel_2, TextLevel_3;
    public GameObject HolderLevelProgress_1, HolderLevelProgress_2, HolderLevelProgress_3;
    /// <summary>
    /// Stage and mini stage last drawn by RefreshLevelProgress; both stay -1 until the first draw.
    /// </summary>
    public int currentLevel = -1, currentMiniLevel = -1;
    /// <summary>
    /// Background objects scrolled and wrapped in Update; RefreshBackground gives all of them the
    /// same location sprite.
    /// </summary>
    public List<GameObject> ArrayBackground = new List<GameObject>();

    //======Tab Achievement
    public GameObject TabAchievement, ContentAchievement;
    public List<PrefabAchievement> arrayPrefabAchievement = new List<PrefabAchievement>();

    //======Tab Guardian
    public GameObject TabGuardian;
    public Text TextRebirthToken, TextDamageRebirth;
    public GameObject ContentGuardian;
    public GameObject ButtonSummon, ButtonPhaseTwo;
    public Text TextSummon, TextSummonCost, TextPhaseTwo;

    //=====Tab Equipment
    public GameObject TabEquipment;
    public Text TextEquipment, TextCraftNew, TextSpeedUp;
    public List<GameObject> ArrayPrefabEquipment = new List<GameObject>();
    public GameObject ButtonStartCrafting;
    public Image ImageCostume;
    public GameObject HolderProgressCrafting;
    public GameObject ProgressGreen;
    public Text TextTimerCraft, TextDiamondInstant;

    //=====Tab Job
    public GameObject TabJob;
    public List<PrefabJob> ArrayPrefabJob = new List<PrefabJob>();


    //=========Tab Shop
    public GameObject TabShop, ButtonDiamondTab, ButtonWatchVideosTab, ButtonInappTab, ButtonCostumeTab;
    public GameObject DiamondTab;
    public PrefabShop ShopCostumeBlueJacket;
    public Text TextPriceDiamond100, TextPriceDiamond250, TextPriceDiamond600, TextPriceDiamond1400, TextPriceDiamond3200;
    public GameObject WatchVideoTab, ButtonWatchVideoATK;
    public Image ButtonWatchVideoATKCooldown;
    public Text TextInfoWatchVideoATK, TextWatchVideoATK;
    public GameObject ButtonWatchVideoGold;
    public Image ButtonWatchVideoGoldCooldown;
    public Text TextInfoWatchVideoGold, TextWatchVideoGold;
    public GameObject ButtonWatchDiamond;
    public Image ButtonWatchDiamondCooldown;
    public Text TextInfoWatchVideo, TextWatchVideo;
    public GameObject InappTab;
    public Text TextAtkMultiplier;
    public GameObject CostumeTab;

    //Boss UI
    public GameObject ClockIcon;
    public Text ClockText;
    public GameObject BossBarBg, BossBarWhite;
    public GameObject ButtonFightBoss;
    public Text TextFightBoss;
    public GameObject ButtonRunBoss;

    //Button Top-Left
    public RectTransform HolderButtonLeftTop;
    public GameObject ButtonGetMedal;
    public GameObject ButtonDailyOffer;
    public GameObject ButtonRebirth;
    public GameObject ButtonReorder;
    public GameObject ButtonOption;
    public GameObject ButtonStats;
    //======Popup
    public GameObject BlackScreenPopup;
    /// <summary>
    /// While true, ButtonClick ignores every action except the tutorial hooks at its top.
    /// </summary>
    public bool TherePopup = false;
    public PopupGetMedal popupGetMedal;
    public PopupMedalInfo popupMedalInfo;
    public PopupOfflineIncome popupOffline;
    public PopupRebirth popupRebirth;
    public PopupGuardian popupGuardian;
    public PopupSummon popupSummon;
    public PopupReorder popupReorder;
    public PopupAchievement popupAchievement;
    public PopupAchievementClear popupAchievementClear;
    public PopupOption popupOption;
    public PopupTutorial popupTutorial;
    public PopupGetDiamond popupGetDiamond;
    public PopupEquipmentInfo popupEquipmentInfo;
    public PopupEquipmentInventory popupEquipmentInventory;
    public PopupFeatureLocked popupFeatureLocked;
    public PopupCraftingComplete popupCraftingComplete;
    public PopupCraftingChoice popupCraftingChoice;
    public PopupInfoText popupInfoText;
    public PopupCostumeInventory popupInventoryCostume;
    public PopupMaidStats popupMaidStats;
    public PopupRerollEquipment popupRerollEquipment;
    public PopupHalloween popupHalloween;
    public GameObject popupLoading;
    //==========
    public HeroPrefab Hero;
    public GameObject ParticleDash;
    public EnemyPrefab selectedEnemyPrefab;
    public PrefabShop TempPrefabShop;
    public bool IsClickingButton;
    /// <summary>
    /// Seconds left in the double-press quit window opened by the first Escape or E press.
    /// </summary>
    public float countdownBack = 0f;
    /// <summary>
    /// Equipment slot index chosen in ShowEquipment, 0 to 4 with 4 meaning the fifth slot; -1 until
    /// a slot has been opened.
    /// </summary>
    public int equipmentChangeIndex = -1;
    /// <summary>
    /// Pool of enemy objects reused by SpawnNewEnemy; index 0 is the fallback when none is
    /// available, so the list must not be empty.
    /// </summary>
    public List<EnemyPrefab> ArrayEnemy = new List<EnemyPrefab>();
    /// <summary>
    /// When false, Update skips skill timers, movement, attacks and the boss timer; it is set false
    /// when a boss timer expires and true again by TimerStart and ContinueGameAfterBossFail.
    /// </summary>
    private bool IsPlaying = true;
    /// <summary>
    /// Tracks whether the fight-boss button is slid into view, so each 60-unit slide down is paired
    /// with exactly one slide up.
    /// </summary>
    bool buttonFightBossVisible = false;
    /// <summary>
    /// Lazy setup flags: the achievement rows are built once, and the shop prefabs are set up until
    /// every one of them succeeds.
    /// </summary>
    bool hasInitAchievement = false;
    bool hasInitShop = false;
    /// <summary>
    /// Scales scrolling, the attack interval and the boss timer; the D development key toggles it
    /// between 1 and 3.
    /// </summary>
    public float GameSpeed = 1f;

    /// <summary>
    /// The medal tab is switched on in Awake, before Start and TimerStart refresh the medal
    /// prefabs; ChangeTab later decides which tab stays visible.
    /// </summary>
    void Awake()
    {
        TabMedal.gameObject.SetActive(true);
    }
    // Use this for initialization
    void Start()
    {
        // Keeps the screen awake and caps the frame rate at 60 for the whole session.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 60;
        // pdb is taken from the shared BossManager here, replacing any inspector value; every
        // later method reads and writes player state through it.
        pdb = BossManager.sharedBossManager.playerDatabase;
        // A gold-collected total that has reached double's maximum, infinity or NaN is reset to 10
        // before any achievement check reads it; the Q development key in Update sets exactly the
        // maximum, which is caught here on the next start.
        if (pdb.achievementCollectGold._Value >= System.Double.MaxValue
            || double.IsInfinity(pdb.achievementCollectGold._Value)
            || double.IsNaN(pdb.achievementCollectGold._Value))
        {
            pdb.achievementCollectGold._Value = 10;
        }
        // Falls back to the shared GoogleManager, and to the Purchaser on the BossManager object,
        // when none is assigned, then gives both a back reference to this engine.
        if (googleManager == null)
        {
            googleManager = GoogleManager.sharedGoogleManager;
        }
        googleManager.engine = this;
        if (purchaser == null)
        {
            purchaser = BossManager.sharedBossManager.GetComponent<Purchaser>();
        }
        purchaser.engine = this;
        // The loading popup covers the screen from here until the end of TimerStart, which hides
        // it.
        popupLoading.SetActive(true);
        popupLoading.transform.localPosition = new Vector3(0, 0, 0);
        googleManager.AuthenticateGPGS();
        JobManager.sharedJobManager.Ctr();
        // The rest of the setup waits for TimerStart, which runs after 0.1 seconds in the editor
        // and 0.6 seconds on a device rather than inside Start.
        if (Application.isEditor)
        {
            Invoke("TimerStart", 0.1f);
        }
        else
        {
            Invoke("TimerStart", 0.6f);
        }
        // Ads stay disabled when the player owns the no-ads purchase flag.
        googleManager.disableAllAds = pdb.shopNoMoreAds;
    }

    /// <summary>
    /// Finishes startup in a fixed order: buttons and hero get their engine reference first, then
    /// gold, diamonds, level bar, medals and tabs are refreshed from pdb before any enemy exists.
    /// </summary>
    public void TimerStart()
    {
        foreach (GenericButtonBehaviour g in arrayButtons)
        {
            if (g != null)
            {
                g.engine = this;
            }
        }
        Hero.engine = this;
        ParticleDash.SetActive(false);
        RefreshGold();
        RefreshDiamond();
        RefreshLevelProgress(false);
        RefreshAllMedalPrefab();
        RefreshButtonTopLeft();
        RefreshBottomTab();
        if (!Tuning.ShowFPS)
        {
            TextFpsCounter.gameObject.SetActive(false);
        }

        // The diamond shop sub-tab starts out drawn as selected, matching the DiamondTab
        // activation at the end of this method.
        ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab_selected");
        ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab");
        ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab");
        ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab");

        // HP text starts empty and both HP bars full; SpawnNewEnemy fills them when the first
        // enemy appears.
        TextMonsterName.text = string.Empty;
        TextMonsterHP.text = string.Empty;
        BarHP.transform.localScale = new Vector3(1, 1, 1);
        BarHPWhite.transform.localScale = new Vector3(1, 1, 1);

        // The fight-boss button is hidden and shifted 60 units up. ShowButtonFightBoss slides it
        // down by 60 and HideButtonFightBoss back up by 60, so the offsets cancel as long as the
        // visible flag guards each move.
        ToggleBossUI(false);
        ButtonFightBoss.SetActive(false);
        ButtonFightBoss.transform.localPosition = new Vector2(ButtonFightBoss.transform.localPosition.x, ButtonFightBoss.transform.localPosition.y + 60);

        RefreshBackground();
        // Update only zeroes these numbers when a running duration expires, and the durations here
        // start at zero, so a stored value would otherwise never be cleared.
        pdb.skillRoarNumber = 0f;
        pdb.skillFullMoonNumber = 0f;
        previousSkill = null;

        // OnEnable is called directly to run the boss-fail recovery and offline calculation now
        // that pdb and the UI are ready; the number manager is set up right after.
        OnEnable();
        numberManager.ctr(this);

        // The first enemy appears half a second later; until then Update's movement code has no
        // selected enemy to stop at.
        Invoke("SpawnNewEnemy", 0.5f);
        IsPlaying = true;
        
        SoundManager.playMusic("DST-PortTown");

        // Half a second later TimerGoogleBanner also arms the pause-time saving in
        // OnApplicationPause.
        Invoke("TimerGoogleBanner", 0.5f);

        // Until the first tutorial is cleared the skill bar is hidden; StartBattle shows it again
        // at mini stage 2.
        if (!pdb.tutorial_first_cleared)
        {
            popupTutorial.ShowPopup("start_game");
            HolderSkill.SetActive(false);
        }
        // The saved tab is restored one second later through TimerChangeTab.
        Invoke("TimerChangeTab", 1f);

        popupLoading.SetActive(false);
        // Below the boss mini stage, auto progress is forced back on and the fight-boss button
        // hidden, so a player stopped at an early mini stage keeps advancing.
        if (pdb.playerCurrentMiniStage < 9 && !pdb.getAutoProgress())
        {
            pdb.setAutoProgress(true);
            HideButtonFightBoss();
            RefreshLevelProgress(false);
        }
        DiamondTab.SetActive(true);
        WatchVideoTab.SetActive(false);
        InappTab.SetActive(false);
        CostumeTab.SetActive(false);
        shopItemManager.HideTabShopItem();

        googleManager.LoginGooglePlay();
    }

    /// <summary>
    /// Restores the tab saved in pdb.activeTab, with an empty value meaning the medal tab. Shop and
    /// achievement are never restored and fall back to the medal tab, so their lazy setup runs only
    /// when the player opens them.
    /// </summary>
    void TimerChangeTab()
    {
        string what = pdb.activeTab == string.Empty ? "ButtonTabMedal" : pdb.activeTab;
        if (what == "ButtonTabShop" || what == "ButtonTabAchievement")
        {
            what = "ButtonTabMedal";
        }
        ChangeTab(what);
    }

    public void TimerGoogleBanner()
    {
        // From here on, OnApplicationPause saves the last played time and counts offline progress;
        // pauses before this point are ignored.
        enableGamePausedSaveTime = true;
        googleManager.AdmobAuthenticate();
    }

    /// <summary>
    /// Runs both as the Unity enable callback and from TimerStart. A saved mini stage of 10 or more
    /// is treated as a failed boss fight and rolled back to 9 without spawning. Offline time is
    /// then converted, and a player at stage 9 without auto progress gets the fight-boss button.
    /// </summary>
    public void OnEnable() 
    {
        Debug.Log("On Enable");
        if (pdb.playerCurrentMiniStage >= 10)
        {
            ContinueGameAfterBossFail(false);
        }
        countingOffline();
        if (!pdb.getAutoProgress() && pdb.playerCurrentMiniStage == 9)
        {
            ShowButtonFightBoss("OnEnable, auto progress FALSE");
        }
    }

    /// <summary>
    /// On pause the current minute count is stored and the game saved; on resume countingOffline
    /// turns the gap since that minute into progress and gold, then saves again. Both do nothing
    /// until enableGamePausedSaveTime is set.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        Debug.Log("pauseStatus = " + pauseStatus);
        if (enableGamePausedSaveTime)
        {
            if (pauseStatus)
            {//ketika game di pause
                pdb.last_played_time = Misc.GetCurrentMinutes();
                BossManager.sharedBossManager.SaveGame(0);
            }
            else
            {
                countingOffline();
                BossManager.sharedBossManager.SaveGame(0);
            }
        }
    }

    /// <summary>
    /// A zero position makes the gold number appear over the current enemy.
    /// </summary>
    public void AddGold(double_evrac numb)
    {
        AddGold(numb, new Vector3(0, 0, 0));
    }

    /// <summary>
    /// Multipliers add before they multiply: the easter-egg skill adds its number while its timer
    /// runs, a fortuna roll adds 10, and the sum scales the amount once; gold ads then double it.
    /// For 100 gold with an easter-egg number of 0.5 and a fortuna hit, 100 × 11.5 = 1150, or 2300
    /// with gold ads.
    /// </summary>
    public void AddGold(double_evrac numb, Vector3 postNumber)
    {
        float multiplier = 1f;

        if (skillEasterEggDuration > 0f)
        {
            multiplier += skillEasterEggNumber;
        }
        // The fortuna chance is out of 10000, so a value of 250 hits on 2.5 percent of calls.
        int chance = pdb.getFortunaChance();
        if (UnityEngine.Random.Range(0, 10000) < chance)
        {
            multiplier += 10f;
        }

        numb *= multiplier;

        if (pdb.GetIsGoldAdsActive())
        {
            numb *= 2;
        }

        // The amount is rounded before it is added, shown and counted for achievements, so all
        // three see the same figure.
        numb.Round();
        pdb.playerGold += numb;
        RefreshGold();
        // A position of exactly (0,0) means none was given: the number is shown at the selected
        // enemy, or not at all when there is none.
        if (postNumber.x == 0 && postNumber.y == 0)
        {
            if (selectedEnemyPrefab != null)
            {
                numberManager.ShowGoldNumber(numb, selectedEnemyPrefab.transform.position);
            }
        }
        else
        {
            numberManager.ShowGoldNumber(numb, postNumber);
        }
        // Every gain rebuilds all medal prefabs and skill buttons through RefreshAllMedalPrefab,
        // which also redraws the ATK text.
        RefreshAllMedalPrefab();

        pdb.achievementCollectGold += numb;
        pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementCollectGold, pdb.achievementCollectGold, this);
        // Reaching 10 gold opens the upgrade tutorial while its flag is still unset.
        if (!pdb.tutorial_upgrade && pdb.playerGold >= 10)
        {
            popupTutorial.ShowPopup("upgrade_medal");
        }
    }

    public void RefreshGold()
    {
        // Does nothing while TextGold or pdb is unassigned.
        if ((TextGold != null) && pdb != null)
        {
            TextGold.text = pdb.playerGold.print();
        }
    }

    /// <summary>
    /// Negative values spend diamonds; the instant-craft button passes a negative cost. No lower
    /// bound is applied here, so callers check the balance first.
    /// </summary>
    public void AddDiamond(int what)
    {
        pdb.playerDiamond += what;
        RefreshDiamond();
    }

    public void RefreshDiamond()
    {
        TextDiamond.text = pdb.playerDiamond.ToString();
    }

    /// <summary>
    /// Maps the player's location to a background sprite path and applies it to every object in
    /// ArrayBackground; a location outside these five leaves the path empty.
    /// </summary>
    public void RefreshBackground()
    {
        string bgName = string.Empty;
        if (pdb.playerLocation == PlayerDatabase.enumLocation.Forest)
        {
            bgName = "background/forest";
        }
        else if (pdb.playerLocation == PlayerDatabase.enumLocation.OldTemple)
        {
            bgName = "background/old_temple";
        }
        else if (pdb.playerLocation == PlayerDatabase.enumLocation.Plain)
        {
            bgName = "background/plains";
        }
        else if (pdb.playerLocation == PlayerDatabase.enumLocation.ColdLand)
        {
            bgName = "background/cold_land";
        }
        else if (pdb.playerLocation == PlayerDatabase.enumLocation.City)
        {
            bgName = "background/city";
        }

        foreach (GameObject go in ArrayBackground)
        {
            go.GetComponent<SpriteRenderer>().sprite = AssetManager.GetSprite(bgName);
        }
    }
    /// <summary>
    /// Horizontal scroll speed for backgrounds and enemies; zero means the hero has stopped at an
    /// enemy, and Update runs the attack branch instead.
    /// </summary>
    public float parallaxSpeed = 0f;
    /// <summary>
    /// True while the hero one-shots enemies: set in SpawnNewEnemy, it makes hits kill outright and
    /// shortens the spawn delay and the progress slide.
    /// </summary>
    public bool IsDashing = false;
    /// <summary>
    /// Seconds until the next attack; CallHeroAttack refills it from the attack-speed interval
    /// divided by GameSpeed.
    /// </summary>
    public float attackCooldown = 0f;
    /// <summary>
    /// Remaining and starting boss time in seconds; their ratio sizes the boss bar in ToggleBossUI.
    /// </summary>
    public float bossCountdown = 0f, bossMaxCountdown;

    public void SetIsPlaying(bool what, string source)
    {
        // The source string is only logged, to trace which caller paused or resumed the loop.
        IsPlaying = what;
        Debug.Log("Source = " + source);
    }

    public bool GetIsPlaying()
    {
        return IsPlaying;
    }
    /// <summary>
    /// Accumulates frame time so the automatic skill and medal clicks in Update fire once per
    /// second.
    /// </summary>
    float loopCounter = 0f;
    /// <summary>
    /// While playing, counts down every timed skill, then either scrolls the world toward the enemy
    /// or, once stopped, runs attacks and the boss timer. The automatic clicking, tab refresh,
    /// back-button quit and development keys run even when IsPlaying is false.
    /// </summary>
    void Update()
    {
        if (IsPlaying)
        {
            // Skills with a stored strength in pdb clear that strength when their timer crosses
            // zero; the others only count down, and DamageEnemy and AddGold read their timers
            // directly.
            if (skillAutomatron > 0f)
            {
                skillAutomatron -= Time.deltaTime;
            }
            if (skillEasterEggDuration > 0f)
            {
                skillEasterEggDuration -= Time.deltaTime;
            }
            if (skillGallopDuration > 0f)
            {
                skillGallopDuration -= Time.deltaTime;
            }
            if (skillRoarDuration > 0f)
            {
                skillRoarDuration -= Time.deltaTime;
                if (skillRoarDuration <= 0f)
                {
                    pdb.skillRoarNumber = 0f;
                }
            }
            if (skillFullMoonDuration > 0f)
            {
                skillFullMoonDuration -= Time.deltaTime;
                if (skillFullMoonDuration <= 0f)
                {
                    pdb.skillFullMoonNumber = 0f;
                }
            }
            if (skillEnhancedWeaponsDuration > 0f)
            {
                skillEnhancedWeaponsDuration -= Time.deltaTime;
                if (skillEnhancedWeaponsDuration <= 0)
                {
                    pdb.skillEnhancedWeaponsNumber = 0f;
                }
            }
            if (skillEagleEyeDuration > 0f)
            {
                skillEagleEyeDuration -= Time.deltaTime;
            }
            if (skillPowersurgeDuration > 0f)
            {
                skillPowersurgeDuration -= Time.deltaTime;
                if (skillPowersurgeDuration <= 0f)
                {
                    pdb.skillPowersurgeNumber = 0f;
                }
            }
            if (skillStealGoldDuration > 0f)
            {
                skillStealGoldDuration -= Time.deltaTime;
            }
            if (skillHugeImpactDuration > 0f)
            {
                skillHugeImpactDuration -= Time.deltaTime;
            }
            // Moving phase: backgrounds scroll left, scaled by GameSpeed, and jump forward by 26.6
            // units once they pass -13.3, so they re-enter from the right.
            if (parallaxSpeed > 0f)
            {
                foreach (GameObject bgImg in ArrayBackground)
                {
                    Vector2 tempPosition = bgImg.transform.localPosition;
                    tempPosition.x -= parallaxSpeed * Time.deltaTime * GameSpeed;
                    if (tempPosition.x <= -13.3f)
                    {
                        tempPosition.x += 26.6f;
                    }
                    bgImg.transform.localPosition = tempPosition;
                }
                // Only living enemies move. Each stops at x = -0.4 in front of the hero; when the
                // selected one reaches it, StartBattle sets parallaxSpeed to zero and the next
                // frame takes the attack branch.
                foreach (EnemyPrefab enemyGo in ArrayEnemy)
                {
                    if (enemyGo.isalive && enemyGo.thisMonster != null && enemyGo.thisMonster.HP > 0)
                    {
                        Vector2 tempPosition = enemyGo.transform.localPosition;
                        tempPosition.x -= parallaxSpeed * Time.deltaTime * GameSpeed;
                        if (tempPosition.x <= -13.3f)
                        {
                            tempPosition.x += 26.6f;
                        }
                        float posStop = -0.4f;
                        if (tempPosition.x <= posStop)
                        {
                            tempPosition.x = posStop;
                        }
                        enemyGo.transform.localPosition = tempPosition;
                        if (enemyGo == selectedEnemyPrefab && tempPosition.x <= posStop)
                        {
                            StartBattle();
                        }
                    }
                }
                // Ten seconds of continuous running without a stop discards the selected enemy and
                // spawns a new one; the timer is zeroed on every frame the hero is stopped.
                timerBackupEnemySpawn += Time.deltaTime;
                if (timerBackupEnemySpawn >= 10)
                {
                    Debug.Log("there should be no case when maid run for 10 seconds");
                    if (selectedEnemyPrefab != null)
                    {
                        selectedEnemyPrefab.gameObject.SetActive(false);
                        selectedEnemyPrefab = null;
                    }
                    SpawnNewEnemy();
                }
            }
            else
            {//hero already running and start slashing
                // Attacking phase, only with an enemy selected. The attack cooldown counts in real
                // seconds because CallHeroAttack already divides the interval by GameSpeed, while
                // the boss timer is scaled by GameSpeed here.
                if (selectedEnemyPrefab != null)
                {
                    attackCooldown -= Time.deltaTime;
                    if (attackCooldown <= 0)
                    {
                        CallHeroAttack();
                    }
                    if (bossCountdown > 0)
                    {
                        bossCountdown -= Time.deltaTime * GameSpeed;
                        // When the boss timer runs out, the loop stops and the boss runs away;
                        // otherwise the boss UI is redrawn each frame with the new remaining time.
                        if (bossCountdown <= 0 && IsPlaying)
                        {
                            Debug.Log("boss countdown = " + bossCountdown);
                            SetIsPlaying(false, "boss countdown");
                            selectedEnemyPrefab.BossRunAway();
                            ToggleBossUI(false);
                        }
                        else
                        {
                            ToggleBossUI(true);
                        }
                    }
                }
                timerBackupEnemySpawn = 0;
            }
        }

        // Debug mode or an active automatron presses every skill button and medal once per
        // accumulated second; subtracting one keeps the leftover fraction, so a total of 1.3
        // leaves 0.3 for the next round.
        if (Tuning.IsDebugMode || skillAutomatron > 0f)
        {
            loopCounter += Time.deltaTime;
            if (loopCounter >= 1f)
            {
                loopCounter--;
                foreach (ButtonSkill z in arrayButtonSkill)
                {
                    z.ButtonClickAutomatron();
                }
                foreach (MedalPrefab m in arrayMedalPrefab)
                {
                    m.ButtonClickAutomatron();
                }
            }
        }
        // updateCnt keeps growing on other tabs and is only reduced here, so after a long stay
        // elsewhere the shop or equipment refresh runs on consecutive frames until the total falls
        // to one or below.
        updateCnt += Time.deltaTime;
        if (pdb.activeTab == "ButtonTabShop" && updateCnt > 1f)
        {
            RefreshWatchVideo();
            updateCnt -= 1;
        }
        else if (pdb.activeTab == "ButtonTabEquipment" && updateCnt > 1f)
        {
            RefreshTimerCrafting();
            updateCnt -= 1;
        }

        //==Button Back
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.E))
        {
            // The first press of Escape or E shows a quit notice and opens a 1.5-second window; a
            // second press inside it quits the application.
            if (countdownBack <= 0)
            {
                countdownBack = 1.5f;
                numberManager.ShowFloatingText(LanguageManager.GetStringUI("QuitNotification"), new Vector2(0, -1));
            }
            else
            {
                Application.Quit();
            }
        }
        if (countdownBack > 0)
        {
            countdownBack -= Time.deltaTime;
        }

        //==Development keys, only in development builds and the editor
        if (!Debug.isDebugBuild)
        {
            // Everything below runs only in development builds and the editor.
            return;
        }

        // D toggles GameSpeed between 1 and 3.
        if (Input.GetKeyUp(KeyCode.D))
        {
            if (GameSpeed > 1f)
            {
                GameSpeed = 1;
            }
            else
            {
                GameSpeed = 3;
            }
        }
        if (Input.GetKeyUp(KeyCode.F))
        {
            purchaser.giveGem(50);
        }

        if (Input.GetKeyUp(KeyCode.A))
        {
            Tuning.IsDebugMode = !Tuning.IsDebugMode;
            numberManager.ShowSkillText("Debug Mode " + Tuning.IsDebugMode);
        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            Costume cos = new Costume();
            cos.ctr(Costume.enumCostumeName.BlueJacket);
            pdb.ArrayCostume.Add(cos);
        }

        // O simulates four hours away: last_played_time moves back 240 minutes and a running
        // craft's start moves back 14400 seconds, then the offline calculation runs as on resume.
        if (Input.GetKeyUp(KeyCode.O))
        {
            int hours = 4;
            pdb.last_played_time = Misc.GetCurrentMinutes() - (hours * 60);
            if (pdb.craftingTimeStart > 0)
            {
                pdb.craftingTimeStart -= hours * 3600;
            }
            countingOffline();
            RefreshLevelProgress(false);
            if (!pdb.getAutoProgress())
            {
                ShowButtonFightBoss("SPEED UP show boss");
            }

            RefreshAllMedalPrefab();
        }
        // R adds an event costume and an event pig medal; AddMedal stacks the medal if one is
        // already owned.
        if (Input.GetKeyDown(KeyCode.R))
        {
            //test pig event
            Costume cos = new Costume();
            cos.ctr(Costume.enumCostumeName.LuckyFighter);
            pdb.ArrayCostume.Add(cos);
            Medal med = new MedalEventPig();
            AddMedal(med);
        }
        if (Input.GetKeyDown(KeyCode.W))
        {
            //testing pig
            PlayerPrefs.SetInt("PopupLunarNewYearBundle_ShowPopup", 0);
            PlayerPrefs.SetInt("LunarNewYearBundle_HasPurchase", 0);
        }
        if (Input.GetKeyDown(KeyCode.Q))
        {
            pdb.achievementCollectGold = double.MaxValue;
        }
        if (Input.GetKeyUp(KeyCode.K))
        {
            // K saves under the slot name PlayerEV_7, L loads slot 7 through BossManager, and P
            // jumps 100 stages ahead.
            string saveGameName = "PlayerEV_" + 7;
            SaveLoad.SaveGame(pdb, saveGameName);
            Debug.Log("SAVE game 7");
        }
        else if (Input.GetKeyUp(KeyCode.L))
        {
            bossManager.LoadGame(7);
            Debug.Log("LOAD game 7");
        }
        else if (Input.GetKeyUp(KeyCode.P))
        {
            pdb.playerCurrentStage += 100;
            RefreshLevelProgress(false);
        }

        if (Input.GetKeyUp(KeyCode.T))
        {
            // T grants 100 times the gold for the current enemy HP, lifts the stage to at least
            // 100, recalculates attack and sets the medal loot count to 50.
            double_evrac postGold = Tuning.getFormulaGoldFromHP(pdb.getEnemyHP(), false);
            postGold *= 100;
            AddGold(postGold);
            if (pdb.playerCurrentStage < 100)
            {
                pdb.playerCurrentStage = 100;
            }
            pdb.CalculateNewAttack();
            RefreshAllMedalPrefab();
            pdb.playerMedalLoot = 50;
            RefreshButtonTopLeft();
        }
    }


    //========Skill
    public Skill previousSkill;
    /// <summary>
    /// Skill state set from outside this file and consumed here. Single-use multipliers (heavy hit,
    /// bite, stomp, midas touch) are zeroed by DamageEnemy after one use, big punch is spent by its
    /// count, and the Duration fields are seconds counted down in Update.
    /// </summary>
    public float skillHeavyHit;
    public float skillRapidAttackNumber;
    public int skillRapidAttackCount;
    public float skillAutomatron;
    public float skillEasterEggDuration;
    public float skillEasterEggNumber;
    public float skillGallopDuration;
    public float skillGallopNumber;
    public int skillBigPunchCount;
    public float skillBigPunchNumber;
    public float skillMidasTouch;
    public float skillRoarDuration;
    public float skillFullMoonDuration;
    public float skillEagleEyeDuration;
    public float skillEagleEyeCritDamage;
    public float skillPowersurgeDuration;
    public float skillBite;
    public float skillStomp;
    public float skillStealGoldDuration;
    public float skillStealGoldNumber;
    public bool skillChestCaller;
    public float skillHugeImpactDuration;
    /// <summary>
    /// Accumulates FastCheck skill points per attack; each 60 points remove one from the job
    /// refresh cooldown.
    /// </summary>
    float skillFastCheckCounter;
    public float skillCheatDay;
    public float skillDoubleSalary;
    public float skillEnhancedWeaponsDuration;

    /// <summary>
    /// Picks the first available enemy prefab, or the first in the list when none is available,
    /// initialises it and shows its name and HP. Returns at once while an enemy is still selected,
    /// so the several delayed calls to this method cannot stack enemies.
    /// </summary>
    public void SpawnNewEnemy()
    {
        if (selectedEnemyPrefab != null)
        {
            return;
        }

        attackCooldown = 0;
        EnemyPrefab availableGo = null;
        foreach (EnemyPrefab go in ArrayEnemy)
        {
            if (availableGo == null && go.IsAvailable())
            {
                availableGo = go;
            }
        }
        if (availableGo == null)
        {
            availableGo = ArrayEnemy[0];
        }

        selectedEnemyPrefab = availableGo;
        availableGo.ctr();
        TextMonsterName.text = LanguageManager.GetStringUI(selectedEnemyPrefab.thisMonster.nama);
        TextMonsterName.gameObject.ScaleRebound(1.1f, 0.2f);
        RefreshBarHP();
        // Bosses start a countdown taken from pdb; bossMaxCountdown keeps the start value for the
        // bar ratio.
        if (selectedEnemyPrefab.thisMonster.isBoss)
        {
            bossCountdown = pdb.getBossTimer();
            bossMaxCountdown = bossCountdown;
            ToggleBossUI(true);
        }
        // Dashing starts only after at least one rebirth and when a single hit's base damage
        // covers the enemy's whole HP. Otherwise a running dash ends, the number display is
        // cleared and normal running speed resumes.
        if (pdb.getPlayerDamage() >= selectedEnemyPrefab.thisMonster.HP && pdb.rebirthCounter > 0)
        {
            IsDashing = true;
            parallaxSpeed = Tuning.dashParallaxSpeed;
            Hero.ChangeAnimation(HeroPrefab.animationEnum.Dash);
            ParticleDash.SetActive(true);
            if (LunarNewYearManager.sharedLunarNewYearManager != null)
            {
                LunarNewYearManager.sharedLunarNewYearManager.ChangeDashState(true);
            }
        }
        else
        {
            if (IsDashing)
            {
                IsDashing = false;
                ParticleDash.SetActive(false);
                numberManager.clearMemory();
                if (LunarNewYearManager.sharedLunarNewYearManager != null)
                {
                    LunarNewYearManager.sharedLunarNewYearManager.ChangeDashState(false);
                }
            }
            parallaxSpeed = Tuning.defaultParallaxSpeed;
            Hero.ChangeAnimation(HeroPrefab.animationEnum.Running);
            // Without auto progress the fight-boss button is offered again; its visible flag makes
            // repeated calls harmless.
            if (!pdb.autoProgress)
            {
                ShowButtonFightBoss("SpawnNewWave bakup code");
            }
        }
    }
    /// <summary>
    /// Called from Update when the selected enemy reaches the stop position. Stopping the parallax
    /// switches Update to the attack branch, and enemyPosition records where the enemy stands so
    /// hit reactions can snap it back there.
    /// </summary>
    public void StartBattle()
    {
        parallaxSpeed = 0;
        if (!IsDashing)
        {
            Hero.ChangeAnimation(HeroPrefab.animationEnum.Idle);
        }
        enemyPosition = selectedEnemyPrefab.transform.localPosition;
        // At mini stage 2 the tutorial shows the hidden skill bar together with its skill
        // tutorial.
        if (!pdb.tutorial_use_skill && pdb.playerCurrentMiniStage == 2)
        {
            HolderSkill.SetActive(true);
            popupTutorial.ShowPopup("use_skill");
        }
    }

    public void DamageEnemy()
    {
        // Default hit, allowed to trigger a second-hand extra hit.
        DamageEnemy(true);
    }

    /// <summary>
    /// Builds one hit's damage from base damage, applies it, and handles the kill or the hit
    /// reaction. Bonuses stack in order: first strike on a full-HP enemy, boss or monster killer,
    /// one special skill, then a critical roll. With 1000 base damage, first strike 20 and boss
    /// killer 0.5, the hit is 1000 × 1.2 = 1200, then 1200 × 1.5 = 1800 before skills and crits.
    /// </summary>
    public void DamageEnemy(bool canTriggerSecondHand)
    {
        if (selectedEnemyPrefab == null)
        {
            return;
        }

        double_evrac tempDamage = pdb.getPlayerDamage();
        NumberManager.damageNumberModifier tempModifier = NumberManager.damageNumberModifier.None;

        // A second-hand hit is marked so its number shows differently, and it cannot chain another
        // second-hand hit.
        if (!canTriggerSecondHand)
        {
            tempModifier = NumberManager.damageNumberModifier.SecondHand;
        }

        if ((double)selectedEnemyPrefab.thisMonster.HP == (double)selectedEnemyPrefab.thisMonster.MaxHP)
        {
            // FirstStrike is stored as a percent, so 20 becomes 0.2 and adds a fifth of the
            // damage.
            float firstStrike = pdb.getSkillNumberAccumulative(Skill.SkillType.FirstStrike) / 100f;
            tempDamage += tempDamage * firstStrike;
        }
        if (selectedEnemyPrefab.thisMonster.isBoss)
        {
            float bossKiller = pdb.getBossKiller();
            if (bossKiller > 0)
            {
                tempDamage += tempDamage * bossKiller;
            }
        }
        else
        {
            float monsterKiller = pdb.getMonsterKiller();
            if (monsterKiller > 0)
            {
                tempDamage += tempDamage * monsterKiller;
            }
        }

        // Only the first active special skill applies per hit, in the order heavy hit, big punch,
        // bite, stomp. Heavy hit, bite and stomp are consumed at once; big punch lasts for its
        // count.
        if (skillHeavyHit > 0)
        {
            tempDamage *= skillHeavyHit;
            skillHeavyHit = 0;
            tempModifier = NumberManager.damageNumberModifier.HeavyHit;
        }
        else if (skillBigPunchCount > 0)
        {
            tempDamage *= (1 + skillBigPunchNumber);
            skillBigPunchCount--;
        }
        else if (skillBite > 0)
        {
            // Bite deals double against bosses and stomp double against other enemies; the doubled
            // value is cleared right after use.
            if (selectedEnemyPrefab.thisMonster.isBoss)
            {
                skillBite *= 2;
            }
            tempDamage *= skillBite;
            skillBite = 0;
            tempModifier = NumberManager.damageNumberModifier.HeavyHit;
        }
        else if (skillStomp > 0)
        {
            if (!selectedEnemyPrefab.thisMonster.isBoss)
            {
                skillStomp *= 2;
            }
            tempDamage *= skillStomp;
            skillStomp = 0;
            tempModifier = NumberManager.damageNumberModifier.HeavyHit;
        }
        // Crit rolls are out of 1000, so crit chance is in tenths of a percent, and the eagle-eye
        // and huge-impact bonuses are multiplied by 10 to fit that scale. A chance of 50 plus an
        // eagle-eye bonus of 5 gives 100, a ten percent crit rate.
        int tempCrit = UnityEngine.Random.Range(0, 1000);
        int critChance = pdb.getPlayerCriticalChance();
        if (skillEagleEyeDuration > 0f)
        {
            critChance += Tuning.skillEagleEyeCritChance * 10;
        }
        if (skillHugeImpactDuration > 0f)
        {
            critChance += Tuning.skillHugeImpactCritChance * 10;
        }
        if (tempCrit < critChance)
        {
            // Critical damage is a multiplier; eagle eye adds its own crit damage to it first.
            float critDamage = pdb.getPlayerCriticalDamage();
            if (skillEagleEyeDuration > 0)
            {
                critDamage += skillEagleEyeCritDamage;
            }
            tempDamage *= critDamage;
            tempModifier = NumberManager.damageNumberModifier.Critical;
            pdb.achievementCriticalDone += 1;
            JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.DoCriticalDamage, 1);
        }

        // While dashing the enemy dies outright and no damage number is shown.
        if (!IsDashing)
        {
            numberManager.ShowDamageNumber(tempDamage, selectedEnemyPrefab.gameObject.transform.position, tempModifier);
            selectedEnemyPrefab.thisMonster.HP -= tempDamage;
        }
        else
        {
            selectedEnemyPrefab.thisMonster.HP = 0;
        }
        RefreshBarHP();

        // HP at or below 0.49 counts as a kill, so a remainder under one half never leaves the
        // enemy alive.
        if (selectedEnemyPrefab.thisMonster.HP <= 0.49f)
        {
            selectedEnemyPrefab.AnimateDead();
            if (selectedEnemyPrefab.thisMonster.isBoss)
            {
                pdb.achievementBeatBosses += 1;

                pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementBeatBosses, pdb.achievementBeatBosses, this);
                
                googleManager.achievementUnlock("ACHIEVEMENT_ID_BEAT_FIRST_BOSS", false);
                googleManager.achievementIncrement("ACHIEVEMENT_ID_BEAT_BOSSES");

                JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.BeatBosses, 1);
            }
            else
            {
                pdb.achievementBeatEnemies += 1;

                pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementBeatEnemies, pdb.achievementBeatEnemies, this);
                googleManager.achievementIncrement("ACHIEVEMENT_ID_BEAT_ENEMIES");

                JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.BeatEnemies, 1);
                if (selectedEnemyPrefab.thisMonster.isTreasureChest)
                {
                    JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.BeatTreasureChest, 1);
                    googleManager.achievementUnlock("ACHIEVEMENT_ID_BEAT_TREASURE_CHEST", false);
                }
            }
            // Kill gold is derived from the monster. Chests multiply it by the tuning chest
            // multiplier times the player's chest bonus, and every kill then multiplies by the
            // monster gold bonus, which midas touch scales once before being cleared.
            double_evrac postGold = Tuning.getFormulaGoldFromHP(selectedEnemyPrefab.thisMonster);
            if (selectedEnemyPrefab.thisMonster.isTreasureChest)
            {
                float chestMultiplier = Tuning.TreasureChestGoldMultiplier;
                float extrachestMultiplier = pdb.getTreasureChestGoldPlus();
                chestMultiplier *= extrachestMultiplier;
                Debug.Log("chestMultiplier = " + chestMultiplier);

                postGold *= chestMultiplier;
            }

            float extraGold = pdb.getMonsterGoldPlus();
            if (skillMidasTouch > 0f)
            {
                extraGold *= skillMidasTouch;
                skillMidasTouch = 0f;
            }
            postGold *= extraGold;

            AddGold(postGold);
            // Medal drops happen only on bosses whose stage is a multiple of 5, such as stage 10,
            // where (10 + 1) % 5 is 1. An eligible event pig medal replaces the normal roll;
            // otherwise a roll of 0 to 99 at or below the drop chance adds one medal loot.
            if (selectedEnemyPrefab.thisMonster.isBoss && (pdb.playerCurrentStage + 1 ) % 5 == 1)
            {
                int chance = UnityEngine.Random.Range(0, 100);
                int medalDropChance = pdb.getChanceDropMedal();
                //add lunar new year pig medal here
                if ((LunarNewYearManager.sharedLunarNewYearManager != null) && LunarNewYearManager.sharedLunarNewYearManager.canPlayerGetEventPigMedal())
                {
                    AddMedal(new MedalEventPig());
                    ParticleSystem go = ParticleManager.Create("ParticleMedalDrop", selectedEnemyPrefab.transform.position, true);
                    go.gameObject.MoveToWorldPosition(ButtonReorder.transform.position, 0.4f, 1f, AddLootMedalPigEvent);
                }
                else if (chance <= medalDropChance)
                {
                    pdb.playerMedalLoot += 1;
                    // The get-medal button is switched on and the layout rebuilt so the particle
                    // has a real target position, then switched back off if it was hidden;
                    // AddLootMedal shows it from the raised loot count when the particle arrives.
                    bool activeState = ButtonGetMedal.activeInHierarchy ? true : false;
                    ButtonGetMedal.SetActive(true);
                    LayoutRebuilder.ForceRebuildLayoutImmediate(HolderButtonLeftTop);
                    if (!activeState)
                    {
                        ButtonGetMedal.SetActive(false);
                    }
                    ParticleSystem go = ParticleManager.Create("ParticleMedalDrop", selectedEnemyPrefab.transform.position, true);
                    go.gameObject.MoveToWorldPosition(ButtonGetMedal.transform.position, 0.4f, 1f, AddLootMedal);
                }
            }

            if (selectedEnemyPrefab.thisMonster.isBoss
                && HalloweenManager.sharedHalloweenManager != null)
            {
                HalloweenManager.sharedHalloweenManager.DropHalloweenDecoration(true);
            }

            // Progress only advances with auto progress on; otherwise the player keeps farming the
            // same mini stage.
            if (pdb.getAutoProgress())
            {
                pdb.ProgressMiniStage(this);
                RefreshLevelProgress(true);
                RefreshButtonTopLeft();
            }
            // A kill during a boss fight stops the timer and hides the boss UI.
            if (bossCountdown > 0)
            {
                bossCountdown = 0f;
                ToggleBossUI(false);
            }
            // Clearing the selection before the delayed spawn lets SpawnNewEnemy pass its guard;
            // dashing respawns almost at once. The game is saved after every kill.
            selectedEnemyPrefab = null;
            if (IsDashing)
            {
                Invoke("SpawnNewEnemy", 0.01f);
            }
            else
            {
                Invoke("SpawnNewEnemy", Tuning.delayToNewSpawn);
            }
            BossManager.sharedBossManager.SaveGame(0);
        }
        else
        {
            // Hit reaction: scale and position are reset to their base values before the rebound
            // tweens start, so rapid hits don't drift the enemy.
            ParticleManager.Create("ParticleEnemyHit", selectedEnemyPrefab.transform.position);
            selectedEnemyPrefab.transform.localScale = new Vector3(1, 1, 1);
            selectedEnemyPrefab.gameObject.ScaleRebound(new Vector2(0.94f, 1), 0.06f);
            selectedEnemyPrefab.transform.localPosition = enemyPosition;
            selectedEnemyPrefab.gameObject.MoveRebound(new Vector2(enemyPosition.x + 0.04f, enemyPosition.y), 0.06f);
            // Steal gold pays on every non-lethal hit: kill gold times the gold bonus and the
            // skill number, a tenth of that against bosses. Results under 1 are skipped.
            if (skillStealGoldDuration > 0f)
            {
                double_evrac postGold = Tuning.getFormulaGoldFromHP(selectedEnemyPrefab.thisMonster);
                float extraGold = pdb.getMonsterGoldPlus();
                postGold *= extraGold;
                if (selectedEnemyPrefab.thisMonster.isBoss)
                {
                    postGold *= skillStealGoldNumber / 10;
                }
                else
                {
                    postGold *= skillStealGoldNumber;
                }
                if (postGold >= 1)
                {
                    AddGold(postGold);
                }
            }
        }
        // Second hand is a percent chance; times 10 it matches a 0 to 999 roll, so 12.5 gives 125
        // in 1000. It also runs after a kill, where the extra call returns at once because no
        // enemy is selected.
        float secondHand = pdb.getSkillNumberAccumulative(Skill.SkillType.SecondHand);
        if (canTriggerSecondHand && secondHand > 0)
        {
            int tempSecond = (int)(secondHand * 10);
            int tempCritSecond = UnityEngine.Random.Range(0, 1000);
            if (tempCritSecond < tempSecond)
            {
                DamageEnemy(false);
            }
        }
    }

    /// <summary>
    /// Called by Update when the attack cooldown runs out, and does nothing while the hero still
    /// moves. When not dashing it only resets the cooldown, plays the attack animation and ticks
    /// attack-based skills; damage is not applied here.
    /// </summary>
    public void CallHeroAttack()
    {
        if (selectedEnemyPrefab == null || parallaxSpeed > 0f)
        {
            return;
        }

        // While dashing, every call hits immediately and the cooldown is not reset, so a dash
        // deals a hit each frame.
        if (IsDashing)
        {
            DamageEnemy();
            return;
        }

        attackCooldown = pdb.getPlayerAttackSpeed(this);
        attackCooldown = attackCooldown / GameSpeed;
        Hero.ChangeAnimation(HeroPrefab.animationEnum.Attack);


        // On each attack, Impatient medals take their skill number off their own first skill's
        // cooldown, only while that cooldown is positive.
        foreach (Medal m in pdb.ArrayMedal)
        {
            Skill z = m.getSkill(Skill.SkillType.Impatient);
            if (z != null)
            {
                float tempImpatientNumber = z.getSkillNumber(false);
                if (m.medalSkill[0].skillCooldown > 0)
                {
                    m.medalSkill[0].skillCooldown -= tempImpatientNumber;
                }
            }
        }

        // FastCheck points build up per attack while a job refresh cooldown is pending; with 15
        // points the counter reaches 75 on the fifth attack, which removes one from the cooldown
        // and leaves 15.
        if (pdb.cooldownRefreshJob > 0)
        {
            float fastCheckNumber = pdb.getSkillNumberAccumulative(Skill.SkillType.FastCheck);
            skillFastCheckCounter += fastCheckNumber;
            if (skillFastCheckCounter > 60f)
            {
                skillFastCheckCounter -= 60f;
                pdb.cooldownRefreshJob -= 1;
            }
        }
    }

    /// <summary>
    /// Recovers from a lost or interrupted boss fight: clears the enemy, resumes the loop, turns
    /// auto progress off and puts the player back at mini stage 9 with the fight-boss button shown.
    /// OnEnable passes false so no enemy spawns before setup; the default spawns one at once.
    /// </summary>
    public void ContinueGameAfterBossFail(bool canSpawnEnemy = true)
    {
        Debug.Log("ContinueGameAfterBossFail");
        selectedEnemyPrefab = null;
        IsPlaying = true;
        pdb.setAutoProgress(false);
        pdb.playerCurrentMiniStage = 9;
        RefreshLevelProgress(false);
        ShowButtonFightBoss("ContinueGameAfterBossFail");
        if (!pdb.tutorial_loseboss)
        {
            popupTutorial.ShowPopup("loseboss");
        }
        if (canSpawnEnemy)
        {
            SpawnNewEnemy();
        }
    }

    /// <summary>
    /// Medals are matched by name. A duplicate raises the stack of the first owned match and the
    /// passed object is not stored; a new name is appended.
    /// </summary>
    public void AddMedal(Medal what)
    {
        bool foundMedal = false;

        for (int i = 0; i < pdb.ArrayMedal.Count; i++)
        {
            if (!foundMedal)
            {
                Medal cek = pdb.ArrayMedal[i];
                if (cek.nama == what.nama)
                {
                    foundMedal = true;
                    cek.stack += 1;
                }
            }
        }
        if (!foundMedal)
        {
            pdb.ArrayMedal.Add(what);
        }
    }

    public void MedalCheckAchievement()
    {
        // Reports the count of distinct medals, not stacks, to the local achievement check and
        // unlocks the 6- and 20-medal platform achievements.
        pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementHaveMedal, pdb.ArrayMedal.Count, this);
        if (pdb.ArrayMedal.Count >= 6)
        {
            googleManager.achievementUnlock("ACHIEVEMENT_ID_HAVE_6_MEDALS", false);
        }
        if (pdb.ArrayMedal.Count >= 20)
        {
            googleManager.achievementUnlock("ACHIEVEMENT_ID_HAVE_20_MEDALS", false);
        }
    }

    /// <summary>
    /// Enemy position captured in StartBattle; hit reactions reset to it.
    /// </summary>
    Vector2 enemyPosition;
    /// <summary>
    /// Seconds accumulated toward the once-per-second shop and equipment refresh in Update.
    /// </summary>
    float updateCnt = 0f;
    /// <summary>
    /// False until TimerGoogleBanner runs; gates pause and resume handling.
    /// </summary>
    bool enableGamePausedSaveTime;
    /// <summary>
    /// Seconds of continuous running; Update respawns the enemy when it reaches 10.
    /// </summary>
    float timerBackupEnemySpawn;

    /// <summary>
    /// Arrival callback of the medal-drop particle: shows the get-medal button from the raised loot
    /// count, bursts at it and shows the medal text over the hero.
    /// </summary>
    public void AddLootMedal()
    {
        RefreshButtonTopLeft();
        ParticleManager.Create("ParticleMedalBurst", ButtonGetMedal.transform.position);
        numberManager.ShowMedalGet(Hero.transform.position);
    }

    /// <summary>
    /// Arrival callback for the event pig medal, which DamageEnemy has already added; it only plays
    /// the burst at the reorder button and the text.
    /// </summary>
    public void AddLootMedalPigEvent()
    {
        ParticleManager.Create("ParticleMedalBurst", ButtonReorder.transform.position);
        numberManager.ShowMedalGet(Hero.transform.position, "Get Event Pig Medal");
    }

    /// <summary>
    /// The bar ratio is the current HP over pdb's enemy HP for the stage, clamped to 0 to 1, and
    /// negative HP is stored and shown as 0. The white trailing bar follows with a near-instant
    /// tween at 98 percent or more and with slower tween settings below that.
    /// </summary>
    void RefreshBarHP()
    {
        double_evrac tempHPDivide = selectedEnemyPrefab.thisMonster.HP / pdb.getEnemyHP();
        if (selectedEnemyPrefab.thisMonster.HP < 0)
        {
            selectedEnemyPrefab.thisMonster.HP = 0;
        }

        TextMonsterHP.text = LanguageManager.GetStringUI("HP :") + " " + selectedEnemyPrefab.thisMonster.HP.print();
        float barScale = (float)tempHPDivide._Value;
        if (barScale <= 0)
        {
            barScale = 0f;
        }
        if (barScale > 1f)
        {
            barScale = 1f;
        }

        BarHP.transform.localScale = new Vector3(barScale, 1, 1);
        if (barScale >= 0.98f)
        {
            BarHPWhite.gameObject.ScaleTo(new Vector2(barScale, 1f), 0.01f);
        }
        else
        {
            BarHPWhite.gameObject.ScaleTo(new Vector2(barScale, 1f), 0.1f, 0.3f);
        }
    }

    /// <summary>
    /// Slots past the owned medal count get null, so their prefab and skill button show empty.
    /// </summary>
    public void RefreshAllMedalPrefab()
    {
        for (int i = 0; i < arrayMedalPrefab.Count; i++)
        {
            MedalPrefab medPre = arrayMedalPrefab[i];
            if (i >= pdb.ArrayMedal.Count)
            {
                medPre.ctr(this, null);
                arrayButtonSkill[i].Ctr(this, null);
            }
            else
            {
                medPre.ctr(this, pdb.ArrayMedal[i]);
                arrayButtonSkill[i].Ctr(this, pdb.ArrayMedal[i]);
            }
        }
        RefreshDamageText();
    }

    public void RefreshDamageText()
    {
        // The ATK figure for current player damage is written into TextStage.
        TextStage.text = LanguageManager.GetStringUI("ATK") + " : " + pdb.getPlayerDamage().print();
    }

    /// <summary>
    /// Each rebirth token is shown as 10 percent ATK, so 3 tokens read +30%. The summon button
    /// hides at the guardian limit, and phase two is then offered only while still locked and with
    /// every guardian at max level. Below the limit the button is enabled or greyed by whether
    /// tokens cover the summon cost.
    /// </summary>
    public void RefreshTabGuardian()
    {
        TextRebirthToken.text = pdb.playerRebirthToken.print();
        double_evrac tempBoost = pdb.playerRebirthToken * 10;
        TextDamageRebirth.text = LanguageManager.GetStringUI("ATK") + " +" + tempBoost.print() + "%";
        TextSummon.text = LanguageManager.GetStringUI("SUMMON");
        double_evrac costSummon = pdb.getCostSummonGuardian();
        TextSummonCost.text = costSummon.print();
        Misc.TextContentWidthFitter(TextSummonCost);
        if (pdb.ArrayGuardian.Count >= Guardian.maxGuardian)
        {
            ButtonSummon.SetActive(false);
            if (!pdb.hasUnlockPhaseTwo)
            {
                bool canPhaseTwo = true;
                foreach (Guardian g in pdb.ArrayGuardian)
                {
                    if (g.level < g.maxLevel)
                    {
                        canPhaseTwo = false;
                    }
                }
                ButtonPhaseTwo.SetActive(canPhaseTwo);
                TextPhaseTwo.text = LanguageManager.GetStringUI("PHASE 2");
            }
            else
            {
                ButtonPhaseTwo.SetActive(false);
            }
        }
        else if (pdb.playerRebirthToken >= costSummon)
        {
            ButtonSummon.SetActive(true);
            ButtonSummon.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
            ButtonSummon.GetComponent<GenericButtonBehaviour>().SetButtonState(true);
            TextSummon.gameObject.SetColorAlpha(1f);
            ButtonPhaseTwo.SetActive(false);
        }
        else
        {
            ButtonSummon.SetActive(true);
            ButtonSummon.GetComponent<Image>().color = Misc.GetColor(118f, 118f, 118f, 1f);
            ButtonSummon.GetComponent<GenericButtonBehaviour>().SetButtonState(false);
            TextSummon.gameObject.SetColorAlpha(0.5f);
            ButtonPhaseTwo.SetActive(false);
        }

        // Guardian rows reuse existing children by index and instantiate a new prefab only when
        // there are more guardians than children; surplus children are left untouched.
        for (int i = 0; i < pdb.ArrayGuardian.Count; i++)
        {
            PrefabGuardian prefabGuardian = null;
            if (i >= ContentGuardian.transform.childCount)
            {
                GameObject prefabInstance = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/PrefabGuardian"));
                prefabGuardian = prefabInstance.GetComponent<PrefabGuardian>();
                prefabInstance.transform.SetParent(ContentGuardian.transform);
                prefabInstance.transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                GameObject prefabGuardianExist = ContentGuardian.transform.GetChild(i).gameObject;
                prefabGuardian = prefabGuardianExist.GetComponent<PrefabGuardian>();
            }
            prefabGuardian.ctr(this, pdb.ArrayGuardian[i]);
        }
    }

    /// <summary>
    /// Only runs while the achievement tab is active. The first call builds 93 rows, one per
    /// achievement index cast to the enum; later calls only refresh the images of the rows in
    /// arrayPrefabAchievement.
    /// </summary>
    public void RefreshTabAchievement()
    {
        if (pdb.activeTab != "ButtonTabAchievement")
        {
            return;
        }
        if (!hasInitAchievement)
        {
            hasInitAchievement = true;
            Debug.Log("init achievement");
            for (int i = 0; i < 93; i++)
            {
                GameObject prefabInstance = GameObject.Instantiate(Resources.Load<GameObject>("Prefabs/PrefabAchievement"));
                prefabInstance.transform.SetParent(ContentAchievement.transform);
                prefabInstance.transform.localScale = new Vector3(1, 1, 1);
                PrefabAchievement prefabAchievement = prefabInstance.GetComponent<PrefabAchievement>();
                prefabAchievement.engine = this;
                prefabAchievement.typeAchievement = (Achievement.enumAchievement)i;
                prefabAchievement.Ctr();
            }
        }

        foreach (PrefabAchievement pa in arrayPrefabAchievement)
        {
            pa.RefreshImage();
        }
    }

    /// <summary>
    /// Only runs while the equipment tab is active. Four regular slots live in pdb.arrayEquipment,
    /// created empty when missing, and the fifth in pdb.fifthEquipment; each slot passes its stage
    /// requirement. A crafting start time above zero means a craft is running, which swaps the
    /// start button for the progress bar.
    /// </summary>
    public void RefreshTabEquipment()
    {
        if (pdb.activeTab != "ButtonTabEquipment")
        {
            return;
        }

        TextEquipment.text = LanguageManager.GetStringUI("EQUIPMENT");
        TextCraftNew.text = LanguageManager.GetStringUI("CRAFT NEW");
        TextSpeedUp.text = LanguageManager.GetStringUI("SPEED UP");

        if (pdb.arrayEquipment == null)
        {
            pdb.arrayEquipment = new Equipment[4];
        }

        RefreshPrefabEquipment(pdb.arrayEquipment[0], ArrayPrefabEquipment[0], 0);
        RefreshPrefabEquipment(pdb.arrayEquipment[1], ArrayPrefabEquipment[1], Tuning.levelReqEquipmentSlot2);
        RefreshPrefabEquipment(pdb.arrayEquipment[2], ArrayPrefabEquipment[2], Tuning.levelReqEquipmentSlot3);
        RefreshPrefabEquipment(pdb.arrayEquipment[3], ArrayPrefabEquipment[3], Tuning.levelReqEquipmentSlot4);
        RefreshPrefabEquipment(pdb.fifthEquipment, ArrayPrefabEquipment[4], Tuning.levelReqEquipmentSlot5);

        if (pdb.craftingTimeStart <= 0)
        {
            ButtonStartCrafting.SetActive(true);
            HolderProgressCrafting.SetActive(false);
        }
        else
        {
            ButtonStartCrafting.SetActive(false);
            HolderProgressCrafting.SetActive(true);
            RefreshTimerCrafting();
        }

        ImageCostume.sprite = AssetManager.GetSprite(pdb.getPlayerCostume().SpriteName);
    }

    /// <summary>
    /// A slot unlocks when the highest stage reached meets its level; locked slots show the lock
    /// sprite. Missing equipment or an empty name hides the icon; otherwise the sprite is set when
    /// found and the slot is tinted by rarity.
    /// </summary>
    void RefreshPrefabEquipment(Equipment _equip, GameObject what, int _level)
    {

        Image equipImage = what.transform.Find("ImageWeapon").GetComponent<Image>();
        if (pdb.achievementHighestStage >= _level)
        {
            Image parentImage = what.GetComponent<Image>();
            parentImage.sprite = AssetManager.GetSprite("UI/equipment_slot_bg");

            if ((_equip == null) || string.IsNullOrEmpty(_equip.nama))
            {
                Debug.Log("equip null");
                equipImage.gameObject.SetActive(false);
                parentImage.color = Color.white;
            }
            else
            {
                equipImage.gameObject.SetActive(true);
                Sprite tempEquip = AssetManager.GetSprite(_equip.SpriteName);
                if (tempEquip != null)
                {
                    equipImage.sprite = tempEquip;
                }
                parentImage.color = _equip.getRarityColor();
            }
        }
        else
        {
            what.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/equipment_slot_lock");
            equipImage.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Elapsed seconds over the craft's total give the progress fraction. Remaining time is split
    /// into hours, minutes and seconds, with hours shown only from one hour up, and the instant
    /// price counts only whole minutes. With 7200 total and 1770 elapsed, 5430 remain: 01:30:30,
    /// priced as 90 minutes times the per-minute diamond cost.
    /// </summary>
    void RefreshTimerCrafting()
    {
        if (pdb.craftingTimeStart > 0)
        {
            float currrentTime = Misc.GetCurrentSeconds() - pdb.craftingTimeStart;
            float persenLoading = currrentTime / pdb.craftingTimeMaximumSeconds;


            if (persenLoading >= 1)
            {
                ProgressGreen.SetActive(true);
                ProgressGreen.transform.localScale = new Vector3(1, 1, 1);
                TextDiamondInstant.text = "0";
                TextTimerCraft.text = LanguageManager.GetStringUI("CraftingFinished");
            }
            else
            {
                float remainingSeconds = pdb.craftingTimeMaximumSeconds - currrentTime;
                float hours = Mathf.Floor(remainingSeconds / 3600f);
                string hoursString = hours < 10 ? "0" + hours.ToString() : hours.ToString();

                float minute = Mathf.Floor((remainingSeconds - (hours * 3600f)) / 60f);
                string minuteString = minute < 10 ? "0" + minute.ToString() : minute.ToString();
                float second = remainingSeconds % 60;
                string secondString = second < 10 ? "0" + second.ToString() : second.ToString();
                string finalString = minuteString + ":" + secondString;
                if (hours >= 1)
                {
                    finalString = hoursString + ":" + finalString;
                }
                TextTimerCraft.text = finalString;

                int tempPostDiamond = (int)(((hours * 60f) + minute) * Tuning.craftingDiamondCostPerMinute);
                if (tempPostDiamond < 0)
                {
                    tempPostDiamond = 0;
                }

                TextDiamondInstant.text = tempPostDiamond.ToString();
                // Progress under 0.1 percent hides the green bar instead of scaling it to almost
                // nothing.
                if (persenLoading >= 0.001f)
                {
                    ProgressGreen.SetActive(true);
                    ProgressGreen.transform.localScale = new Vector3(persenLoading, 1, 1);
                }
                else
                {
                    ProgressGreen.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Three level labels and progress holders form a rotating carousel. When a new stage starts at
    /// mini stage 1 and movement is allowed, the active slot advances 1, 2, 3 and back to 1, any
    /// item left of -200 jumps 960 to the right, and all six slide 320 left. The active slot then
    /// shows the stage, the next slot stage + 1, and mini stage 4 colors the first four dots.
    /// </summary>
    public void RefreshLevelProgress(bool canMoveProgress)
    {
        if (pdb.playerCurrentMiniStage == 1 && canMoveProgress)
        {
            CanvasLevelActive += 1;
            if (CanvasLevelActive > 3)
            {
                CanvasLevelActive = 1;
            }

            TemplateProgressParallax(TextLevel_1.gameObject);
            TemplateProgressParallax(TextLevel_2.gameObject);
            TemplateProgressParallax(TextLevel_3.gameObject);
            TemplateProgressParallax(HolderLevelProgress_1);
            TemplateProgressParallax(HolderLevelProgress_2);
            TemplateProgressParallax(HolderLevelProgress_3);

            // Dashing shortens the slide to 0.3 seconds.
            float durationMove = 0.8f;
            if (IsDashing)
            {
                durationMove = 0.3f;
            }
            TextLevel_1.gameObject.MoveTo(new Vector2(TextLevel_1.transform.localPosition.x - 320, TextLevel_1.transform.localPosition.y), durationMove);
            TextLevel_2.gameObject.MoveTo(new Vector2(TextLevel_2.transform.localPosition.x - 320, TextLevel_2.transform.localPosition.y), durationMove);
            TextLevel_3.gameObject.MoveTo(new Vector2(TextLevel_3.transform.localPosition.x - 320, TextLevel_3.transform.localPosition.y), durationMove);

            HolderLevelProgress_1.gameObject.MoveTo(new Vector2(HolderLevelProgress_1.transform.localPosition.x - 320, HolderLevelProgress_1.transform.localPosition.y), durationMove);
            HolderLevelProgress_2.gameObject.MoveTo(new Vector2(HolderLevelProgress_2.transform.localPosition.x - 320, HolderLevelProgress_2.transform.localPosition.y), durationMove);
            HolderLevelProgress_3.gameObject.MoveTo(new Vector2(HolderLevelProgress_3.transform.localPosition.x - 320, HolderLevelProgress_3.transform.localPosition.y), durationMove);
        }

        //update current level progress
        Text currentLevelText;
        Text textNextLevel;
        GameObject currentLevelProg;
        if (CanvasLevelActive == 1)
        {
            currentLevelText = TextLevel_1;
            textNextLevel = TextLevel_2;
            currentLevelProg = HolderLevelProgress_1;
        }
        else if (CanvasLevelActive == 2)
        {
            currentLevelText = TextLevel_2;
            textNextLevel = TextLevel_3;
            currentLevelProg = HolderLevelProgress_2;
        }
        else
        {//canvasActive= 3
            currentLevelText = TextLevel_3;
            textNextLevel = TextLevel_1;
            currentLevelProg = HolderLevelProgress_3;
        }

        currentLevel = pdb.playerCurrentStage;
        currentMiniLevel = pdb.playerCurrentMiniStage;
        currentLevelText.text = (currentLevel).ToString();

        textNextLevel.text = (currentLevel + 1).ToString();
        for (int i = 0; i < currentLevelProg.transform.childCount; i++)
        {
            Transform childColor = currentLevelProg.transform.GetChild(i);
            Image imageColor = childColor.GetComponent<Image>();
            if (i < currentMiniLevel)
            {
                imageColor.sprite = AssetManager.GetSprite("UI/battle_level_progress_color");
            }
            else
            {
                imageColor.sprite = AssetManager.GetSprite("UI/battle_level_progress_bw");
            }
        }
    }

    /// <summary>
    /// 960 is three 320-unit steps, so an item that scrolled off the left re-enters behind the
    /// other two.
    /// </summary>
    void TemplateProgressParallax(GameObject obj)
    {
        if (obj.transform.localPosition.x < -200f)
        {
            obj.transform.localPosition = new Vector2(obj.transform.localPosition.x + 960, obj.transform.localPosition.y);
        }
    }

    /// <summary>
    /// The boss clock, bar and run button replace the option and stats buttons while shown. The bar
    /// width is remaining over starting time, so 15 of 30 seconds gives half. The fight-boss label
    /// is set only when the lookup returns non-empty text.
    /// </summary>
    public void ToggleBossUI(bool showit)
    {
        ClockIcon.SetActive(showit);
        BossBarBg.SetActive(showit);
        BossBarWhite.SetActive(showit);
        ButtonRunBoss.SetActive(showit);
        ButtonOption.SetActive(!showit);
        ButtonStats.SetActive(!showit);

        if (showit)
        {
            ClockText.text = bossCountdown.ToString("0");
            float tempBossBarDivide = bossCountdown / bossMaxCountdown;
            BossBarWhite.transform.localScale = new Vector3(tempBossBarDivide, 1f, 1f);
            ButtonRunBoss.transform.localScale = new Vector3(1f, 1f, 1f);
            string t = LanguageManager.GetStringUI("Fight Boss");
            if (t != string.Empty)
            {
                TextFightBoss.text = t;
            }
        }
    }

    /// <summary>
    /// The visible flag makes this idempotent and keeps the 60-unit slide paired with
    /// HideButtonFightBoss; the reason string is only logged.
    /// </summary>
    public void ShowButtonFightBoss(string what)
    {
        if (!buttonFightBossVisible)
        {
            buttonFightBossVisible = true;
            Debug.Log("ShowButtonFightBoss = " + what);
            ButtonFightBoss.SetActive(true);
            ButtonFightBoss.GetComponent<GenericButtonBehaviour>().SetButtonState(true);
            ButtonFightBoss.MoveTo(new Vector2(ButtonFightBoss.transform.localPosition.x, ButtonFightBoss.transform.localPosition.y - 60), 0.6f);
        }
    }

    /// <summary>
    /// Slides the button back up by 60 without deactivating it; ButtonClick calls this half a
    /// second after the fight is chosen.
    /// </summary>
    public void HideButtonFightBoss()
    {
        if (buttonFightBossVisible)
        {
            buttonFightBossVisible = false;
            ButtonFightBoss.MoveTo(new Vector2(ButtonFightBoss.transform.localPosition.x, ButtonFightBoss.transform.localPosition.y + 60), 0.6f);
        }
    }

    /// <summary>
    /// Shows the get-medal button while loot is pending, colors rebirth as available from stage 50
    /// and reorder from more than six medals, and decides whether the daily offer is shown.
    /// </summary>
    public void RefreshButtonTopLeft()
    {
        if (pdb.playerMedalLoot <= 0)
        {
            ButtonGetMedal.SetActive(false);
        }
        else
        {
            ButtonGetMedal.SetActive(true);
        }

        if (pdb.playerCurrentStage >= 50)
        {
            ButtonRebirth.GetComponent<Image>().color = Color.white;
            if (!pdb.tutorial_rebirth)
            {
                popupTutorial.ShowPopup("rebirth");
            }
        }
        else
        {
            ButtonRebirth.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }

        if (pdb.ArrayMedal.Count > 6)
        {
            ButtonReorder.GetComponent<Image>().color = Color.white;
        }
        else
        {
            ButtonReorder.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }

        // The daily offer is due when no time was saved or when the day, month or year increased
        // since then; each part is compared on its own, so 31 January to 1 February qualifies by
        // the month. While it is due and no reward ad is ready, an ad is requested and this method
        // retries every two seconds.
        DateTime savedDate = System.DateTime.FromFileTime(pdb.dailyOfferSavedtime);
        int tempDayDiff = DateTime.Now.Day - savedDate.Day;
        int tempMonthDiff = DateTime.Now.Month - savedDate.Month;
        int tempYearDiff = DateTime.Now.Year - savedDate.Year;
        if (pdb.dailyOfferSavedtime <= 0 || tempDayDiff > 0 || tempMonthDiff > 0 || tempYearDiff > 0)
        {
            if (googleManager.isRewardAdsAvailable())
            {
                ButtonDailyOffer.SetActive(true);
            }
            else
            {
                ButtonDailyOffer.SetActive(false);
                googleManager.RequestRewardBasedVideo();
                Invoke("RefreshButtonTopLeft", 2f);
            }
        }
        else
        {
            ButtonDailyOffer.SetActive(false);
        }

    }

    /// <summary>
    /// Tab buttons are tinted white when their feature is unlocked and with the disabled color
    /// otherwise; the guardian tab also opens its tutorial once unlocked.
    /// </summary>
    public void RefreshBottomTab()
    {
        //Tab Guardian
        if (pdb.playerRebirthToken > 0 || pdb.ArrayGuardian.Count > 0)
        {
            ButtonTabGuardian.GetComponent<Image>().color = Misc.GetColor(255f, 255f, 255f, 1f);
            if (!pdb.tutorial_guardian)
            {
                popupTutorial.ShowPopup("guardian");
            }
        }
        else
        {
            ButtonTabGuardian.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }

        //Tab Achievement
        if (pdb.hasUnlockedAchievements)
        {
            ButtonTabAchievement.GetComponent<Image>().color = Misc.GetColor(255f, 255f, 255f, 1f);
        }
        else
        {
            ButtonTabAchievement.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }

        //Tab Job
        if (pdb.hasUnlockedJob)
        {
            ButtonTabJob.GetComponent<Image>().color = Misc.GetColor(255f, 255f, 255f, 1f);
        }
        else
        {
            ButtonTabJob.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }

        //Tab Equipment
        if (pdb.hasUnlockedEquipments)
        {
            ButtonTabEquipment.GetComponent<Image>().color = Misc.GetColor(255f, 255f, 255f, 1f);
        }
        else
        {
            ButtonTabEquipment.GetComponent<Image>().color = Tuning.colorButtonDisable;
        }
    }

    /// <summary>
    /// Runs only while the shop tab is active. Shop prefabs, inactive ones included, are set up
    /// once; if any setup returns false the flag is cleared and all are set up again on the next
    /// refresh. Prices come from the purchaser by product id, and a reward ad is requested when
    /// none is ready.
    /// </summary>
    public void RefreshTabShop()
    {
        if (pdb.activeTab != "ButtonTabShop")
        {
            return;
        }
        if (!hasInitShop)
        {
            hasInitShop = true;
            PrefabShop[] pss = Resources.FindObjectsOfTypeAll<PrefabShop>();
            foreach (PrefabShop ps in pss)
            {
                bool tc = ps.Ctr();
                if (!tc)
                {
                    hasInitShop = false;
                }
            }
        }

        TextAtkMultiplier.text = LanguageManager.GetStringUI("ShopAtkMultiplier");
        TextPriceDiamond100.text = purchaser.getProductPrice("diamonds_100");
        TextPriceDiamond250.text = purchaser.getProductPrice("diamonds_250");
        TextPriceDiamond600.text = purchaser.getProductPrice("diamonds_600");
        TextPriceDiamond1400.text = purchaser.getProductPrice("diamonds_1400");
        TextPriceDiamond3200.text = purchaser.getProductPrice("diamonds_3200");
        TextInfoWatchVideo.text = LanguageManager.GetStringUI("TextWatchVideo");
        TextInfoWatchVideoATK.text = LanguageManager.GetStringUI("TextWatchVideoATK");
        TextInfoWatchVideoGold.text = LanguageManager.GetStringUI("TextWatchVideoGold");

        RefreshWatchVideo();

        if (!googleManager.isRewardAdsAvailable())
        {
            googleManager.RequestRewardBasedVideo();
        }

        shopItemManager.Ctr();
    }

    /// <summary>
    /// Hides every shop sub-tab and draws all four sub-tab buttons unselected.
    /// </summary>
    public void HideAllShopTab()
    {
        DiamondTab.SetActive(false);
        WatchVideoTab.SetActive(false);
        InappTab.SetActive(false);
        CostumeTab.SetActive(false);
        ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab");
        ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab");
        ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab");
        ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab");
    }

    /// <summary>
    /// _cooldown is the second the ad was last watched, 0 meaning never. Returns true and enables
    /// the button once more than _maxcooldown seconds have passed; otherwise fills the overlay with
    /// the remaining share and shows the wait. With 1800 maximum and 600 passed, the overlay is
    /// 0.67 full and the text 20:00; more than an hour left shows whole hours, such as &gt;1 Hour.
    /// </summary>
    bool refreshVideoCooldown(int _cooldown, int _maxcooldown, Text _text, GameObject _buttonWatch, Image _buttonWatchCooldown)
    {
        int postTime = Misc.GetCurrentSeconds();
        int diff = postTime - _cooldown;
        if (diff > _maxcooldown || _cooldown == 0)
        {
            _buttonWatchCooldown.gameObject.SetActive(false);
            _text.text = LanguageManager.GetStringUI("WATCH");
            _buttonWatch.GetComponent<GenericButtonBehaviour>().SetButtonState(true);
            return true;
        }
        float cdRatio = 1f - ((float)diff / (float)_maxcooldown);
        _buttonWatchCooldown.gameObject.SetActive(true);
        _buttonWatchCooldown.fillAmount = cdRatio;
        _buttonWatch.GetComponent<GenericButtonBehaviour>().SetButtonState(false);
        int diffRemain = _maxcooldown - diff;
        if (diffRemain > 3600)//1 hour
        {
            int hour = (diffRemain / 3600);
            string stringHour = ">" + hour + " ";
            if (hour == 1)
            {
                stringHour += LanguageManager.GetStringUI("Hour");
            }
            else
            {
                stringHour += LanguageManager.GetStringUI("Hours");
            }
            _text.text = stringHour;
        }
        else
        {
            int minute = (diffRemain / 60);
            int second = (diffRemain % 60);

            string pMinute = minute < 10 ? "0" + minute.ToString() : minute.ToString();
            string pSecond = second < 10 ? "0" + second.ToString() : second.ToString();
            string fullTime = pMinute.ToString() + ":" + pSecond.ToString();
            _text.text = fullTime;
        }
        return false;
    }

    void RefreshWatchVideo()
    {
        // The diamond ad waits a fixed 1800 seconds. The ATK and gold timestamps are reset to 0
        // once expired, while the diamond timestamp is left as it is.
        refreshVideoCooldown(pdb.shopCooldownWatchVideo, 1800, TextWatchVideo, ButtonWatchDiamond, ButtonWatchDiamondCooldown);

        if (refreshVideoCooldown(pdb.ads_double_attack, Tuning.durationATKAds, TextWatchVideoATK, ButtonWatchVideoATK, ButtonWatchVideoATKCooldown))
        {
            pdb.ads_double_attack = 0;
        }
        if (refreshVideoCooldown(pdb.ads_double_gold, Tuning.durationGoldAds, TextWatchVideoGold, ButtonWatchVideoGold, ButtonWatchVideoGoldCooldown))
        {
            pdb.ads_double_gold = 0;
        }
    }

    /// <summary>
    /// Enables a buy button with the buy sprite when the diamond balance covers the price,
    /// otherwise disables it with the disabled sprite.
    /// </summary>
    void ShopCheckButton(GameObject whatButton, int price)
    {
        if (pdb.playerDiamond >= price)
        {
            whatButton.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_shop_buy");
            whatButton.GetComponent<GenericButtonBehaviour>().SetButtonState(true);
        }
        else
        {
            whatButton.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_shop_disabled");
            whatButton.GetComponent<GenericButtonBehaviour>().SetButtonState(false);
        }

    }

    /// <summary>
    /// Central handler for buttons that report their object name. Tutorial steps see the click
    /// first, even with a popup open; every other action is ignored while TherePopup is set.
    /// </summary>
    public void ButtonClick(string what)
    {
        //===TUTORIAL
        if (what == "ButtonReorder")
        {
            popupTutorial.ButtonClick("ButtonReorder");
        }
        else if (what == "ButtonRebirth")
        {
            popupTutorial.ButtonClick("ButtonRebirth");
        }
        else if (what == "ButtonTabGuardian")
        {
            popupTutorial.ButtonClick("ButtonTabGuardian");
        }
        else if (what == "ButtonTabEquipment")
        {
            popupTutorial.ButtonClick("ButtonTabEquipment");
        }
        else if (what == "ButtonTabJob")
        {
            popupTutorial.ButtonClick("ButtonTabJob");
        }
        else if (what == "ButtonStartCrafting")
        {
            popupTutorial.ButtonClick("ButtonStartCrafting");
        }
        //====

        if (!TherePopup)
        {
            if (what.Contains("ButtonSkill"))
            {//Skill
                // The skill index is the last character of the name, so ButtonSkill3 gives 3; only
                // that one character is read.
                int tempNumb = int.Parse(what.Substring(what.Length - 1, 1));
                ActivateSkill(tempNumb);
            }
            else
            if (what.Contains("ButtonTab"))
            {
                ChangeTab(what);
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "ButtonFightBoss")
            {
                // Fighting the boss turns auto progress on so the next kill advances; the button
                // is disabled at once and slides away half a second later.
                pdb.setAutoProgress(true);
                ButtonFightBoss.GetComponent<GenericButtonBehaviour>().SetButtonState(false);
                Invoke("HideButtonFightBoss", 0.5f);
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonGetMedal")
            {
                popupGetMedal.ShowPopup();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonDailyOffer")
            {
                googleManager.ShowRewardAds("DailyOffer");
                SoundManager.playAudio("sfxClick");
            }
            //=======Boss UI
            else
            if (what == "ButtonRunBoss")
            {
                Debug.Log("RUN!!");
                // Running away sets the boss timer to 0.01, so Update ends the fight on the next
                // frame; it has no effect while the hero is still moving.
                if (parallaxSpeed <= 0)
                {
                    bossCountdown = 0.01f;
                }
                SoundManager.playAudio("sfxMiss");
            }
            //======Tab Everything button====
            else
            if (what == "ButtonRebirth")
            {
                // Rebirth needs stage 50; below it the locked popup shows that requirement.
                if (pdb.playerCurrentStage >= 50)
                {
                    popupRebirth.ShowPopup();
                }
                else
                {
                    popupFeatureLocked.ShowPopup(50);
                }
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonReorder")
            {
                if (pdb.ArrayMedal.Count > 6)
                {
                    popupReorder.ShowPopup();
                }
                else
                {
                    popupFeatureLocked.ShowPopup("ReorderLockedText");
                }
                SoundManager.playAudio("sfxClick");
            }
            //=========TAB GUARDIAN=======
            else
            if (what == "ButtonSummon")
            {
                popupSummon.ShowPopup();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonPhaseTwo")
            {
                // Phase two is a one-time unlock: the listed guardian types get a max level of
                // 999, and the tab is redrawn, which hides the phase-two button.
                if (!pdb.hasUnlockPhaseTwo)
                {
                    pdb.hasUnlockPhaseTwo = true;
                    foreach (Guardian g in pdb.ArrayGuardian)
                    {
                        Guardian.EnumGuardianType et = g.guardianType;
                        if (et == Guardian.EnumGuardianType.Bhaal
                            || et == Guardian.EnumGuardianType.Plutus
                            || et == Guardian.EnumGuardianType.Greedalor
                            || et == Guardian.EnumGuardianType.Ares
                            || et == Guardian.EnumGuardianType.Cupid
                            || et == Guardian.EnumGuardianType.Artemis
                            || et == Guardian.EnumGuardianType.Atlas
                            || et == Guardian.EnumGuardianType.Goldia
                            || et == Guardian.EnumGuardianType.Valkyrie
                            || et == Guardian.EnumGuardianType.Grecow
                            || et == Guardian.EnumGuardianType.Luna)
                        {

                            g.maxLevel = 999;
                        }
                    }
                    ParticleManager.Create("ParticlePhaseTwo", new Vector2(0, -1.7f));
                    Invoke("showPopupGuardian", 1f);
                    SoundManager.playAudio("sfxClick");
                    Analytics.CustomEvent("HasUnlockPhaseTwoGuardian");
                    RefreshTabGuardian();
                }
            }
            //TAB GUARDIAN===END
            //=========TAB OPTION OPEN
            else
            if (what == "ButtonOption")
            {
                popupOption.ShowPopup(this);
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonStats")
            {
                popupMaidStats.ShowPopup();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonHalloween")
            {
                popupHalloween.ShowPopup();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonDiamondTab")
            {
                // Each sub-tab branch shows one panel, marks its button selected and hides the
                // shop item panel; the watch-video tab also requests an ad when none is ready.
                DiamondTab.SetActive(true);
                WatchVideoTab.SetActive(false);
                InappTab.SetActive(false);
                CostumeTab.SetActive(false);
                ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab_selected");
                ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab");
                ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab");
                ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab");
                shopItemManager.HideTabShopItem();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonInappTab")
            {
                DiamondTab.SetActive(false);
                WatchVideoTab.SetActive(false);
                InappTab.SetActive(true);
                CostumeTab.SetActive(false);
                ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab");
                ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab");
                ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab_selected");
                ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab");
                shopItemManager.HideTabShopItem();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonWatchVideosTab")
            {
                DiamondTab.SetActive(false);
                WatchVideoTab.SetActive(true);
                InappTab.SetActive(false);
                CostumeTab.SetActive(false);
                ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab");
                ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab_selected");
                ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab");
                ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab");
                shopItemManager.HideTabShopItem();
                SoundManager.playAudio("sfxClick");

                if (!googleManager.isRewardAdsAvailable())
                {
                    googleManager.RequestRewardBasedVideo();
                }
            }
            else
            if (what == "ButtonCostumeTab")
            {
                DiamondTab.SetActive(false);
                WatchVideoTab.SetActive(false);
                InappTab.SetActive(false);
                CostumeTab.SetActive(true);
                ButtonDiamondTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_diamond_tab");
                ButtonWatchVideosTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_watch_tab");
                ButtonInappTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_inapp_tab");
                ButtonCostumeTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_costume_tab_selected");
                shopItemManager.HideTabShopItem();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ButtonBuy100Diamonds")
            {
                purchaser.BuyProductID("diamonds_100");
                SoundManager.playAudio("sfx_coins_2");
            }
            else
            if (what == "ButtonBuy250Diamonds")
            {
                purchaser.BuyProductID("diamonds_250");
                SoundManager.playAudio("sfx_coins_2");
            }
            else
            if (what == "ButtonBuy600Diamonds")
            {
                purchaser.BuyProductID("diamonds_600");
                SoundManager.playAudio("sfx_coins_2");
            }
            else
            if (what == "ButtonBuy1400Diamonds")
            {
                purchaser.BuyProductID("diamonds_1400");
                SoundManager.playAudio("sfx_coins_2");
            }
            else
            if (what == "ButtonBuy3200Diamonds")
            {
                purchaser.BuyProductID("diamonds_3200");
                SoundManager.playAudio("sfx_coins_2");
            }
            else
            if (what == "ButtonWatchDiamond")
            {
                // Without a ready ad, a NoAds text floats at the button's height, centred
                // horizontally.
                if (!googleManager.isRewardAdsAvailable())
                {
                    Vector3 tempPost = ButtonWatchDiamond.transform.position;
                    tempPost.x = 0;
                    numberManager.ShowFloatingText(LanguageManager.GetStringUI("NoAds"), tempPost);
                }
                else
                {
                    googleManager.ShowRewardAds("DiamondAds");
                }
            }
            else
            if (what == "ButtonWatchAtkAds")
            {
                if (!googleManager.isRewardAdsAvailable())
                {
                    Vector3 tempPost = ButtonWatchVideoATK.transform.position;
                    tempPost.x = 0;
                    numberManager.ShowFloatingText(LanguageManager.GetStringUI("NoAds"), tempPost);
                }
                else
                {
                    googleManager.ShowRewardAds("ATKAds");
                }
                
            }
            else
            if (what == "ButtonWatchGoldAds")
            {
                if (!googleManager.isRewardAdsAvailable())
                {
                    Vector3 tempPost = ButtonWatchVideoGold.transform.position;
                    tempPost.x = 0;
                    numberManager.ShowFloatingText(LanguageManager.GetStringUI("NoAds"), tempPost);
                }
                else
                {
                    googleManager.ShowRewardAds("GoldAds");
                }
                
            }
            else
            if (what == "PrefabEquipment 1")
            {
                // Equipment slots are numbered 1 to 5 in their names and 0 to 4 as indices, each
                // with its own stage requirement.
                ShowEquipment(0, 0);
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "PrefabEquipment 2")
            {
                ShowEquipment(1, Tuning.levelReqEquipmentSlot2);
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "PrefabEquipment 3")
            {
                ShowEquipment(2, Tuning.levelReqEquipmentSlot3);
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "PrefabEquipment 4")
            {
                ShowEquipment(3, Tuning.levelReqEquipmentSlot4);
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "PrefabEquipment 5")
            {
                ShowEquipment(4, Tuning.levelReqEquipmentSlot5);
                SoundManager.playAudio("sfxClick_2");
            }
            //=-==CHANGE COSTUME
            else
            if (what == "CostumeSlot")
            {
                popupInventoryCostume.ShowPopup();
                SoundManager.playAudio("sfxClick_2");
            }
            else
            if (what == "ButtonStartCrafting")
            {
                popupCraftingChoice.ShowPopup();
                SoundManager.playAudio("sfxClick");
            }
            else
            if (what == "ProgressGreen")
            {
                // Tapping the progress bar completes the craft only once elapsed time reaches the
                // total.
                float tempCraft = Misc.GetCurrentSeconds() - pdb.craftingTimeStart;
                float persenLoading = tempCraft / pdb.craftingTimeMaximumSeconds;
                if (persenLoading >= 1)
                {
                    CompleteCrafting();
                }
            }
            else
            if (what == "ButtonInstantCraft")
            {
                // Instant crafting charges the same whole-minute price the timer shows, never less
                // than zero, and completes only if the balance covers it.
                float tempCraft = Misc.GetCurrentSeconds() - pdb.craftingTimeStart;
                float remainingSeconds = pdb.craftingTimeMaximumSeconds - tempCraft;
                float tempCurrentHour = Mathf.Floor(remainingSeconds / 3600f);
                float tempCurrentMinute = Mathf.Floor((remainingSeconds - (tempCurrentHour * 3600)) / 60);
                int tempPostDiamond = (int)(((tempCurrentHour * 60f) + tempCurrentMinute) * Tuning.craftingDiamondCostPerMinute);
                if (tempPostDiamond < 0)
                {
                    tempPostDiamond = 0;
                }
                if (pdb.playerDiamond >= tempPostDiamond)
                {
                    AddDiamond(-tempPostDiamond);
                    CompleteCrafting();
                }
                else
                {
                    numberManager.ShowFloatingText("Not enough diamonds", TextDiamondInstant.transform.position);
                }
            }
        }
    }

    /// <summary>
    /// Clearing the start time first marks no craft as running, so the refresh inside this method
    /// shows the start button again. The new equipment is built from the crafted hour count, added
    /// unless an equal one is already in the inventory, announced, counted for jobs and
    /// achievements, and saved.
    /// </summary>
    void CompleteCrafting()
    {
        pdb.craftingTimeStart = 0;
        Equipment tempEq = new Equipment();
        tempEq.ctr(this, pdb.craftingHour);
        pdb.achievementEquipmentCrafted += 1;
        if (!pdb.arrayInventoryEquipment.Contains(tempEq))
        {
            pdb.arrayInventoryEquipment.Add(tempEq);
        }
        popupCraftingComplete.ShowPopup(tempEq);
        RefreshTabEquipment();
        SoundManager.playAudio("sfxCraftComplete");
        JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.EquipmentCraft, 1);
        pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementCraftEquipment, pdb.achievementEquipmentCrafted, this);
        googleManager.achievementIncrement("ACHIEVEMENT_ID_CRAFT_EQUIPMENT");
        bossManager.SaveGame(0);
    }

    public void ActivateSkill(int numb)
    {
    }

    /// <summary>
    /// Index 4 reads the separate fifth slot. An unlocked slot records its index in
    /// equipmentChangeIndex for the info popup; a locked one shows its stage requirement.
    /// </summary>
    void ShowEquipment(int indexEquipment, int levelRequirement)
    {//INDEXEQUIPMENT IS 4 IF 5TH
        Equipment _go;
        if (indexEquipment == 4)
        {
            _go = pdb.fifthEquipment;
        }
        else
        {
            _go = pdb.arrayEquipment[indexEquipment];
        }
        if (pdb.achievementHighestStage >= levelRequirement)
        {
            equipmentChangeIndex = indexEquipment;
            popupEquipmentInfo.ShowPopup(_go);
        }
        else
        {
            popupFeatureLocked.ShowPopup(levelRequirement);
        }
    }

    /// <summary>
    /// Each tab branch checks its unlock rule, stores the tab in pdb.activeTab, shows it and
    /// refreshes it. A locked tab shows why and clears canMoveTabFurther, leaving the current tab
    /// on screen. Medal and shop are never locked. Only after success are the other five tabs
    /// hidden and unselected; a name that matches no tab hides all six.
    /// </summary>
    public void ChangeTab(string what)
    {
        bool canMoveTabFurther = true;
        if (what == "ButtonTabMedal")
        {
            pdb.activeTab = what;
            TabMedal.SetActive(true);
            ButtonTabMedal.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_medal_selected");
        }

        if (what == "ButtonTabAchievement")
        {
            if (pdb.hasUnlockedAchievements)
            {
                // activeTab must be set before the refresh call, because the achievement,
                // equipment and shop refreshes return early on any other tab.
                pdb.activeTab = what;
                TabAchievement.SetActive(true);
                ButtonTabAchievement.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_achievement_selected");

                RefreshTabAchievement();
            }
            else
            {
                canMoveTabFurther = false;
                popupFeatureLocked.ShowPopup("AchievementLockedText");
            }

        }


        if (what == "ButtonTabGuardian")
        {
            if (pdb.playerRebirthToken > 0 || pdb.ArrayGuardian.Count > 0)
            {
                pdb.activeTab = what;
                ButtonTabGuardian.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_guardian_selected");
                TabGuardian.SetActive(true);
                RefreshTabGuardian();
            }
            else
            {
                canMoveTabFurther = false;
                popupFeatureLocked.ShowPopup("GuardianLockedText");
            }
        }

        if (what == "ButtonTabEquipment")
        {
            if (pdb.achievementHighestStage >= Tuning.levelReqEquipmentSlot1)
            {
                pdb.activeTab = what;
                ButtonTabEquipment.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_equipment_selected");
                RefreshTabEquipment();
                TabEquipment.SetActive(true);
                if (!pdb.tutorial_equipment)
                {
                    popupTutorial.ShowPopup("equipment_2");
                }
            }
            else
            {
                canMoveTabFurther = false;
                popupFeatureLocked.ShowPopup(Tuning.levelReqEquipmentSlot1);
            }
        }

        if (what == "ButtonTabJob")
        {
            if (pdb.hasUnlockedJob)
            {
                pdb.activeTab = what;
                ButtonTabJob.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_job_selected");
                TabJob.SetActive(true);
                JobManager.sharedJobManager.RefreshTabJobs();
            }
            else
            {
                canMoveTabFurther = false;
                popupFeatureLocked.ShowPopup(Tuning.levelReqJob);
            }
        }

        if (what == "ButtonTabShop")
        {
            pdb.activeTab = what;
            ButtonTabShop.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_shop_selected");
            TabShop.SetActive(true);
            RefreshTabShop();
        }


        if (canMoveTabFurther)
        {
            if (what != "ButtonTabMedal")
            {
                TabMedal.SetActive(false);
                ButtonTabMedal.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_medal");
            }
            if (what != "ButtonTabAchievement")
            {
                TabAchievement.SetActive(false);
                ButtonTabAchievement.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_achievement");
            }
            if (what != "ButtonTabGuardian")
            {
                ButtonTabGuardian.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_guardian");
                TabGuardian.SetActive(false);
            }
            if (what != "ButtonTabEquipment")
            {
                ButtonTabEquipment.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_equipment");
                TabEquipment.SetActive(false);
            }
            if (what != "ButtonTabJob")
            {
                ButtonTabJob.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_job");
                TabJob.SetActive(false);
            }
            if (what != "ButtonTabShop")
            {
                ButtonTabShop.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/tab_shop");
                TabShop.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Converts whole minutes since last_played_time into a damage budget, spends it enemy by enemy
    /// along the stage progression, and pays out gold and rewards. Nothing happens without a stored
    /// time or with less than a minute passed.
    /// </summary>
    void countingOffline()
    {
        Debug.Log("before stage = " + pdb.playerCurrentStage + " | " + pdb.playerCurrentMiniStage);
        int postTime = Misc.GetCurrentMinutes();
        if (pdb.last_played_time > 0)
        {
            //counting minutes first
            int counterMinute = postTime - pdb.last_played_time;
            int beforeStage = pdb.playerCurrentStage;
            int getExtraMedal = 0;
            int enemiesBeaten = 0;
            int eggchestBeaten = 0;
            Debug.Log("beda menit = " + counterMinute);
            if (counterMinute > 0)
            {
                // Medal skill cooldowns drop by the full offline time in seconds.
                int offsetSecond = counterMinute * 60;
                foreach (Medal m in pdb.ArrayMedal)
                {
                    if (m != null)
                    {
                        m.medalSkill[0].skillCooldown -= offsetSecond;
                    }
                }

                // Budget = damage per second × 60 × minutes × crit factor. The attack speed is the
                // interval between attacks, so 100 damage every 0.5 seconds is 200 per second, and
                // ten minutes give 120000. A crit chance of 50 with crit damage 2 gives 50 × 2 /
                // 50 = 2, doubling the budget to 240000.
                double_evrac postDamage = pdb.getPlayerDamage();
                float attackSpeed = pdb.getPlayerAttackSpeed(this);
                double_evrac timeBaseDamage = postDamage * (1f / attackSpeed);
                double_evrac postTimeDamage = timeBaseDamage * 60;
                postTimeDamage *= counterMinute;
                float postCrit = pdb.getPlayerCriticalChance() * pdb.getPlayerCriticalDamage();
                postCrit = postCrit / 50f;
                postTimeDamage *= postCrit;//influenced by critical

                Debug.Log("totalDamage = " + postTimeDamage.print());

                bool cekHp = true;
                // Each pass consumes one enemy, or the whole budget when farming; the guard caps
                // the simulation at 10000 passes.
                int emergencyLoopGuard = 10000;
                double_evrac totalOfflineGold = 0;
                bool runningAutoProgress = pdb.getAutoProgress() ? true : false;
                while (cekHp && emergencyLoopGuard > 0)
                {
                    emergencyLoopGuard--;

                    //check if boss is impossible
                    double_evrac enemyMaximumHP = pdb.getEnemyHP();
                    // The loop ends when the budget can't cover the next enemy's full HP. Stopping
                    // at the boss (10) leaves the player at 9 without auto progress, at 9 auto
                    // progress is switched off, and at earlier mini stages it is switched on.
                    if (postTimeDamage < enemyMaximumHP)
                    {
                        cekHp = false;
                        if (pdb.playerCurrentMiniStage == 10)
                        {
                            pdb.playerCurrentMiniStage = 9;
                            pdb.setAutoProgress(false);
                        }
                        else if (pdb.playerCurrentMiniStage == 9)
                        {
                            pdb.setAutoProgress(false);
                        }
                        else
                        {//mini stage 0 - 8
                            pdb.setAutoProgress(true);
                        }
                    }
                    else
                    {//if still hitting boss
                        //no offline if autoprogress false
                        if (!runningAutoProgress)
                        {

                            // Without auto progress the whole budget farms the current mini stage:
                            // the killer bonus shrinks effective HP, the kill count is rounded,
                            // each kill pays HP over goldDivider, and the zeroed budget ends the
                            // loop on the next pass. With 10000 budget, 1000 HP and a killer bonus
                            // of 0.25, each kill costs 800, giving 12.5 kills before rounding.
                            float monsterKillerBuff = 1 + pdb.getMonsterKiller();
                            double_evrac timeToBeat = postTimeDamage / (enemyMaximumHP / monsterKillerBuff);
                            timeToBeat.Round();
                            totalOfflineGold += enemyMaximumHP / Tuning.goldDivider * timeToBeat;

                            postTimeDamage = 0;
                            enemiesBeaten += timeToBeat.ToInt();
                            continue;
                        }

                        //simulate when spotname == boss
                        if (pdb.playerCurrentMiniStage == 10 && (timeBaseDamage * pdb.getBossTimer()) < enemyMaximumHP)
                        {
                            runningAutoProgress = false;
                            pdb.playerCurrentMiniStage = 9;
                            continue;
                        }

                        // A kill costs the enemy's HP divided by one plus the boss or monster
                        // killer bonus.
                        float tempKiller = 1f;
                        if (pdb.playerCurrentMiniStage == 10)
                        {
                            tempKiller += pdb.getBossKiller();
                        }
                        else
                        {
                            tempKiller += pdb.getMonsterKiller();
                        }
                        postTimeDamage -= enemyMaximumHP / tempKiller;

                        // Offline medal drops come only from bosses of stages that are multiples
                        // of 5, using the same chance as live play.
                        if (pdb.playerCurrentStage % 5 == 0 && pdb.playerCurrentMiniStage == 10)
                        {//medal drop
                            int chance = UnityEngine.Random.Range(0, 100);
                            int medalDropChance = pdb.getChanceDropMedal();
                            if (chance <= medalDropChance)
                            {
                                pdb.playerMedalLoot += 1;
                                getExtraMedal += 1;
                            }
                        }

                        if (pdb.playerCurrentMiniStage == 10 && HalloweenManager.sharedHalloweenManager != null)
                        {
                            bool isDroppingHalloweenItem = HalloweenManager.sharedHalloweenManager.DropHalloweenDecoration(false);
                            if (isDroppingHalloweenItem)
                            {
                                eggchestBeaten += 1;
                            }
                        }

                        // runningAutoProgress is always true on this path, so each kill advances
                        // the mini stage, and the next pass reads the HP of the new position.
                        if (runningAutoProgress)
                        {
                            pdb.ProgressMiniStage(this);
                        }

                        totalOfflineGold += enemyMaximumHP / Tuning.goldDivider;
                        enemiesBeaten += 1;
                    }
                }

                // The offline bonus adds a fraction of the total, and gold ads double the result.
                // AddGold is not used, so fortuna and the easter-egg skill don't apply.
                float offlineGoldBonus = pdb.getOfflineGoldBonus();
                totalOfflineGold += totalOfflineGold * offlineGoldBonus;
                if (pdb.GetIsGoldAdsActive())
                {
                    totalOfflineGold *= 2;
                }
                pdb.playerGold += totalOfflineGold;
                RefreshGold();

                RefreshLevelProgress(false);

                Debug.Log("goldOffline = " + totalOfflineGold.print());
                // Stage gain counts as bosses beaten. The popup text lists stages, extra medals
                // and halloween drops, each on its own line with xxx replaced by the count.
                JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.BeatBosses, pdb.playerCurrentStage - beforeStage);
                JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.BeatEnemies, enemiesBeaten);
                int offlineLevelRange = pdb.playerCurrentStage - beforeStage;
                string additionalRewardText = string.Empty;
                if (offlineLevelRange > 0)
                {
                    string tempString = LanguageManager.GetStringUI("OfflineAdditionalReward_1");
                    tempString = tempString.Replace("xxx", offlineLevelRange.ToString());
                    additionalRewardText += tempString;
                }
                if (getExtraMedal > 0)
                {
                    if (additionalRewardText != string.Empty)
                    {
                        additionalRewardText += "\n";
                    }
                    string tempString = LanguageManager.GetStringUI("OfflineAdditionalReward_2");
                    tempString = tempString.Replace("xxx", getExtraMedal.ToString());
                    additionalRewardText += tempString;
                }
                if (eggchestBeaten > 0)
                {
                    if (additionalRewardText != string.Empty)
                    {
                        additionalRewardText += "\n";
                    }
                    string tempString = LanguageManager.GetStringUI("OfflineAdditionalReward_halloween");
                    tempString = tempString.Replace("xxx", eggchestBeaten.ToString());
                    additionalRewardText += tempString;
                }
                popupOffline.ShowPopup(counterMinute, totalOfflineGold, additionalRewardText);
            }
        }

        Debug.Log("after stage = " + pdb.playerCurrentStage + " | " + pdb.playerCurrentMiniStage);
    }

    /// <summary>
    /// Runs one second after the phase-two particle started in ButtonClick.
    /// </summary>
    void showPopupGuardian()
    {
        popupInfoText.ShowPopup("PHASE 2", "PHASE 2 DESC");
    }
}
