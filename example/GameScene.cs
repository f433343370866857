/*
 * Assembles the game's scene in code. It adds the top-level manager objects and then supplies what
 * the components' fields do not: numbered child objects made with child, referenced objects moved
 * under their parents with group, unwanted ones removed with clear, and popups and tabs switched
 * off. Build returns the Engine, and buildEngine, buildShop, buildMedalPopups and buildChristmas
 * each shape one part of it. The names they set matter at run time, because the command console
 * finds objects by name or path and buttons report their own name when clicked.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//What Unity's scene file would hold beside what the scripts' fields ask for: the root objects, list sizes,
//object names that differ from field names, buttons with no field, and the rows designers set in the inspector.
public static class GameScene
{
    /// <summary>
    /// The Engine is built before JobManager, because the job rows are created under engine.TabJob
    /// and the red notification moves under engine.ButtonTabJob.
    /// </summary>
    public static Engine Build()
    {
        GameObject bossManager = new GameObject("BossManager");
        bossManager.AddComponent<BossManager>();
        bossManager.AddComponent<Purchaser>();
        new GameObject("GoogleManager").AddComponent<GoogleManager>();

        Engine engine = new GameObject("Engine").AddComponent<Engine>();
        buildEngine(engine);
        buildMedalPopups(engine);

        JobManager jobManager = new GameObject("JobManager").AddComponent<JobManager>();
        clear(ref jobManager.tempRefreshJob);
        group(engine.ButtonTabJob, jobManager.RedNotification);
        jobManager.RedNotification.AddComponent<Image>();
        for (int i = 1; i <= 3; i++)
        {
            PrefabJob job = child<PrefabJob>(engine.TabJob, "PrefabJob " + i);
            // All three refresh buttons share the name ButtonRefresh, so a lookup has to go
            // through the row, as in PrefabJob 2/ButtonRefresh.
            job.ButtonRefreshJob.name = "ButtonRefresh";
            engine.ArrayPrefabJob.Add(job);
        }

        new GameObject("HalloweenManager").AddComponent<HalloweenManager>();
        buildChristmas(new GameObject("ChristmasManager").AddComponent<ChristmasManager>());
        LunarNewYearManager lunar = new GameObject("LunarNewYearManager").AddComponent<LunarNewYearManager>();
        // The banner's two child objects are created first so the price text and later text can be
        // moved under them.
        GameObject bannerLunar = child<Image>(lunar.LunarNewYearBundleBanner, "BannerLunarNewYearBundle").gameObject;
        GameObject laterLunar = child<Image>(lunar.LunarNewYearBundleBanner, "ButtonLater").gameObject;
        group(lunar.LunarNewYearBundleBanner, lunar.TextLunarNewYearBundleAvailable);
        group(bannerLunar, lunar.TextPriceBanner);
        group(laterLunar, lunar.TextLater);
        group(lunar.HolderLunarDecoration, lunar.LunarDecoration_1, lunar.LunarDecoration_2);
        new GameObject("PopupRewardList").AddComponent<PopupRewardList>().gameObject.SetActive(false);
        new GameObject("ClickableCat").AddComponent<ClickableCat>();
        return engine;
    }

    /// <summary>
    /// The loop near the end that hides children named popup… or Tab… runs last, after all content
    /// under them has been built, so those popups and tabs start hidden along with their contents.
    /// </summary>
    static void buildEngine(Engine engine)
    {
        clear(ref engine.selectedEnemyPrefab);
        //The inspector filled it with the scene's only PrefabShop then, the Blue Jacket row: unset, not destroyed.
        engine.TempPrefabShop = null;
        buildShop(engine);
        engine.Hero.ParticleDoubleAtkAds.SetActive(false);

        // Makes six medal rows and six skill buttons. Skill buttons are named without a space
        // (ButtonSkill1) and medal rows with one (MedalPrefab 1). Each ButtonSkill must already
        // hold a child named ParticleON, or the Find chain below throws.
        for (int i = 1; i <= 6; i++)
        {
            engine.arrayMedalPrefab.Add(child<MedalPrefab>(engine.TabMedal, "MedalPrefab " + i));
            engine.arrayButtonSkill.Add(child<ButtonSkill>(engine.HolderSkill, "ButtonSkill" + i));
            engine.arrayButtonSkill[i - 1].transform.Find("ParticleON").gameObject.AddComponent<RotateForever>().spd = 2f;
        }
        for (int i = 1; i <= 2; i++)
        {
            engine.ArrayBackground.Add(child<SpriteRenderer>(engine.gameObject, "Background " + i).gameObject);
        }
        for (int i = 1; i <= 3; i++)
        {
            engine.ArrayEnemy.Add(child<EnemyPrefab>(engine.gameObject, "Enemy " + i));
        }
        for (int i = 1; i <= 5; i++)
        {
            engine.ArrayPrefabEquipment.Add(child<Image>(engine.TabEquipment, "PrefabEquipment " + i).gameObject);
        }
        // Puts ten Progress images under each of the three level-progress holders, thirty in all.
        foreach (GameObject holder in new[] { engine.HolderLevelProgress_1, engine.HolderLevelProgress_2, engine.HolderLevelProgress_3 })
        {
            for (int i = 1; i <= 10; i++)
            {
                child<Image>(holder, "Progress " + i);
            }
        }
        // Produces buttons named ButtonBuy100Diamonds through ButtonBuy3200Diamonds in the diamond
        // tab.
        foreach (int diamonds in new[] { 100, 250, 600, 1400, 3200 })
        {
            child<Image>(engine.DiamondTab, "ButtonBuy" + diamonds + "Diamonds");
        }
        child<Image>(engine.TabEquipment, "CostumeSlot");
        child<Image>(engine.HolderProgressCrafting, "ButtonInstantCraft");
        // GenericButtonBehaviour passes its object's name to the click handler, so these renames
        // set the strings the two watch-video buttons send.
        engine.ButtonWatchVideoATK.name = "ButtonWatchAtkAds";
        engine.ButtonWatchVideoGold.name = "ButtonWatchGoldAds";
        // The group calls below only reparent objects the fields already hold. Each call takes a
        // parent followed by any number of GameObjects or components.
        group(engine.TabAchievement, engine.ContentAchievement);
        group(engine.TabGuardian, engine.TextRebirthToken, engine.TextDamageRebirth, engine.ContentGuardian, engine.ButtonSummon, engine.ButtonPhaseTwo);
        group(engine.ButtonSummon, engine.TextSummon, engine.TextSummonCost);
        group(engine.ButtonPhaseTwo, engine.TextPhaseTwo);
        group(engine.TabEquipment, engine.TextEquipment, engine.ButtonStartCrafting, engine.ImageCostume, engine.HolderProgressCrafting);
        group(engine.ButtonStartCrafting, engine.TextCraftNew);
        group(engine.HolderProgressCrafting, engine.ProgressGreen, engine.TextTimerCraft, engine.TextDiamondInstant, engine.TextSpeedUp);
        PopupEquipmentInfo equipmentInfo = engine.popupEquipmentInfo;
        group(equipmentInfo.HolderRefine, equipmentInfo.TextRefineMaterials, equipmentInfo.ContentRefine,
            equipmentInfo.ButtonProcessRefine, equipmentInfo.ButtonCancel);
        group(equipmentInfo.ButtonProcessRefine, equipmentInfo.TextProcessRefine);
        group(equipmentInfo.ButtonCancel, equipmentInfo.TextCancel);
        group(equipmentInfo.ButtonChange, equipmentInfo.TextChange);
        group(equipmentInfo.ButtonRefine, equipmentInfo.TextRefine);
        group(engine.popupEquipmentInventory.ButtonEquip, engine.popupEquipmentInventory.TextEquip);
        group(engine.TabShop, engine.ButtonDiamondTab, engine.ButtonWatchVideosTab, engine.ButtonInappTab, engine.ButtonCostumeTab,
            engine.DiamondTab, engine.WatchVideoTab, engine.InappTab, engine.CostumeTab);
        group(engine.DiamondTab, engine.TextPriceDiamond100, engine.TextPriceDiamond250, engine.TextPriceDiamond600, engine.TextPriceDiamond1400, engine.TextPriceDiamond3200);
        group(engine.WatchVideoTab, engine.ButtonWatchVideoATK, engine.ButtonWatchVideoGold, engine.ButtonWatchDiamond);
        group(engine.ButtonWatchVideoATK, engine.ButtonWatchVideoATKCooldown, engine.TextInfoWatchVideoATK, engine.TextWatchVideoATK);
        group(engine.ButtonWatchVideoGold, engine.ButtonWatchVideoGoldCooldown, engine.TextInfoWatchVideoGold, engine.TextWatchVideoGold);
        group(engine.ButtonWatchDiamond, engine.ButtonWatchDiamondCooldown, engine.TextInfoWatchVideo, engine.TextWatchVideo);
        group(engine.InappTab, engine.TextAtkMultiplier);
        group(engine.ClockIcon, engine.ClockText);
        group(engine.ButtonFightBoss, engine.TextFightBoss);
        engine.TextFightBoss.text = LanguageManager.GetStringUI("Fight Boss");
        group(engine.HolderButtonLeftTop.gameObject, engine.ButtonGetMedal, engine.ButtonDailyOffer, engine.ButtonRebirth, engine.ButtonReorder);
        group(engine.popupInfoText.ButtonWatchAdsSideJob, engine.popupInfoText.TextWatchAdsSideJob);
        group(engine.popupOption.ButtonParticle, engine.popupOption.TextParticleState);

        if (Tuning.ShowFPS)
        {
            engine.gameObject.AddComponent<FPSDisplay>();
        }
        child<Image>(engine.popupLoading, "ImageLoading").gameObject.AddComponent<RotateForever_nonParticle>().spd = -5f;
        ChangeColorOvertime clockBlink = engine.ClockText.gameObject.AddComponent<ChangeColorOvertime>();
        clockBlink.color1 = Color.white;
        clockBlink.color2 = Misc.GetColor(255f, 80f, 80f);
        clockBlink.timeDelay = 0.5f;
        engine.ParticleDash.AddComponent<DisableOnPlay>();

        // Makes six Halloween reward rows, each named after its keywordItem. Each row's pumpkin,
        // candy, witch hat and trade texts are moved under the matching objects.
        foreach (string keyword in new[] { "LittleWitchCostumeShop", "GoldWeaponShop", "PurpleWeaponShop", "DiamondHalloweenShop", "RebirthTokenHalloweenShop", "WhistleShop" })
        {
            PrefabHalloweenReward reward = child<PrefabHalloweenReward>(engine.popupHalloween.gameObject, keyword);
            reward.keywordItem = keyword;
            group(reward.PumpkinObject, reward.TextPumpkin);
            group(reward.CandyObject, reward.TextCandy);
            group(reward.WitchHatObject, reward.TextWitchHat);
            group(reward.ButtonTrade, reward.TextTrade);
            engine.popupHalloween.arrayPrefabHalloweenReward.Add(reward);
        }

        // Only direct children of Engine are checked, by name prefix and case. TabMedal stays
        // open. BlackScreenPopup does not start with "popup", so it is hidden separately.
        foreach (Transform t in engine.transform)
        {
            if (t.name.StartsWith("popup") || (t.name.StartsWith("Tab") && t.gameObject != engine.TabMedal))
            {
                t.gameObject.SetActive(false);
            }
        }
        engine.BlackScreenPopup.SetActive(false);
    }

    /// <summary>
    /// Medal info gets four skill slots, each with a name text and a description text. The child
    /// names repeat, so lookups need a path such as Skill 2/TextSkillName.
    /// </summary>
    static void buildMedalPopups(Engine engine)
    {
        PopupMedalInfo info = engine.popupMedalInfo;
        group(info.ButtonUse, info.TextUse);
        group(engine.popupGetMedal.ButtonOpen, engine.popupGetMedal.TextOpen);
        group(engine.popupGetMedal.ButtonOpenAnother, engine.popupGetMedal.TextOpenAnother);
        for (int i = 1; i <= 4; i++)
        {
            Image skill = child<Image>(info.gameObject, "Skill " + i);
            info.arrayImageSkill.Add(skill);
            info.arrayTextSkillName.Add(child<Text>(skill.gameObject, "TextSkillName"));
            info.arrayTextSkillDesc.Add(child<Text>(skill.gameObject, "TextSkillDesc"));
        }

        PopupReorder reorder = engine.popupReorder;
        PopupMedalSquad squad = reorder.popupMedalSquad;
        // Makes four squads with zero-based index 0 to 3 but names PrefabMedalSquad 1 to 4. Each
        // gets six Medal images and a GenericButtonBehaviour whose clicks go to the squad itself.
        for (int i = 0; i < 4; i++)
        {
            PrefabMedalSquad team = child<PrefabMedalSquad>(squad.gameObject, "PrefabMedalSquad " + (i + 1));
            team.index = i;
            team.gameObject.AddComponent<GenericButtonBehaviour>().clickable = team;
            for (int j = 1; j <= 6; j++)
            {
                team.arrayImage.Add(child<Image>(team.gameObject, "Medal " + j));
            }
            squad.arrayPrefabMedalSquad.Add(team);
        }
        // The edit particle and the squad popup are switched off only after their children have
        // been added.
        reorder.ParticleEditTeam.gameObject.SetActive(false);
        squad.gameObject.SetActive(false);
    }

    //Each PrefabShop row as designers set it: its tab, desc, price in diamonds, levelReq and inapp_string.
    static readonly (string tab, string desc, int price, int levelReq, string inapp)[] ShopRows =
    {
        ("DiamondTab", "ShopLotsGold", 30, 0, ""),
        ("DiamondTab", "Shop2Medals", 50, 0, ""),
        ("DiamondTab", "Shop12Medals", 250, 0, ""),
        ("DiamondTab", "Shop60Medals", 1000, 0, ""),
        ("DiamondTab", "ShopRefineStone", 30, 30, ""),
        ("DiamondTab", "ShopGoldMultiplier", 1500, 0, ""),
        ("DiamondTab", "ShopAtkMultiplier", 2000, 0, ""),
        ("DiamondTab", "ShopRebornMultiplier", 1500, 50, ""),
        ("InappTab", "CashDoubleAttack", 0, 0, "double_atk"),
        ("InappTab", "shopNoMoreAds", 0, 0, "no_ads"),
        ("CostumeTab", "BlueJacketShop", 0, 0, "costume_blue_jacket"),
        ("CostumeTab", "PinkySoldierShop", 0, 0, ""),
        ("CostumeTab", "BeaterShop", 500, 0, ""),
        ("CostumeTab", "LastGirlsShop", 500, 0, ""),
        ("CostumeTab", "YamabukiShop", 500, 0, ""),
        ("CostumeTab", "RedCellShop", 500, 0, ""),
        ("CostumeTab", "SmallNinjaShop", 500, 0, ""),
    };

    /// <summary>
    /// Creates one PrefabShop row per ShopRows entry, under the tab whose object name equals the
    /// entry's tab string. Those three tab objects must therefore be named DiamondTab, InappTab and
    /// CostumeTab. The Blue Jacket row is not created; it reuses engine.ShopCostumeBlueJacket,
    /// moved under CostumeTab.
    /// </summary>
    static void buildShop(Engine engine)
    {
        GameObject[] tabs = { engine.DiamondTab, engine.InappTab, engine.CostumeTab };
        foreach (var r in ShopRows)
        {
            GameObject tab = System.Array.Find(tabs, t => t.name == r.tab);
            PrefabShop row = r.desc == "BlueJacketShop" ? engine.ShopCostumeBlueJacket : child<PrefabShop>(tab, r.desc);
            // Created rows already have the tab as parent, so this call matters for the reused
            // Blue Jacket row. Passing false keeps the local position, rotation and scale.
            row.transform.SetParent(tab.transform, false);
            row.desc = r.desc;
            row.price = r.price;
            row.levelReq = r.levelReq;
            row.inapp_string = r.inapp;
            //Its own button: the inspector's filling may hand it the scene's only GenericButtonBehaviour.
            row.ButtonCostumeChange = row.transform.Find("ButtonCostumeChange").GetComponent<GenericButtonBehaviour>();
            // Only the seven costume rows keep their change-costume button. The other ten lose it
            // through clear.
            if (tab != engine.CostumeTab)
            {
                clear(ref row.ButtonCostumeChange);
            }
        }
        group(engine.TabShop, engine.shopItemManager);
        group(engine.shopItemManager.TabShopItem, engine.shopItemManager.TextTitle, engine.shopItemManager.TextNextItems);
    }

    /// <summary>
    /// Builds four produce buttons with numbered time and toy texts, twelve reward toys, twelve
    /// claimable rewards and thirty-six toys in the event popup. thisIndex runs from 1 to 12,
    /// unlike the zero-based squad index.
    /// </summary>
    static void buildChristmas(ChristmasManager christmas)
    {
        for (int i = 1; i <= 4; i++)
        {
            GameObject button = child<Image>(christmas.HolderProduce, "ButtonProduce" + i).gameObject;
            christmas.TextTimeProduce.Add(child<Text>(button, "TextTimeProduce " + i));
            christmas.TextToyProduce.Add(child<Text>(button, "TextToyProduce " + i));
        }
        for (int i = 1; i <= 12; i++)
        {
            christmas.arrayRewardToys.Add(child<PrefabToysChristmasEvent>(christmas.HolderRewardToy, "RewardToy " + i));
            PrefabRewardChristmasEvent reward = child<PrefabRewardChristmasEvent>(christmas.PopupCheckReward, "RewardChristmas " + i);
            reward.thisIndex = i;
            // Each reward loses its ButtonClaimButt object. ButtonClaim stays and receives the
            // claim text.
            clear(ref reward.ButtonClaimButt);
            group(reward.ButtonClaim.gameObject, reward.TextClaim);
            christmas.arrayPrefabRewardChristmasEvent.Add(reward);
        }
        for (int i = 1; i <= 36; i++)
        {
            christmas.arrayPrefabToysChristmasEvent.Add(child<PrefabToysChristmasEvent>(christmas.PopupChristmasEvent, "Toy " + i));
        }
        GameObject checkReward = child<Image>(christmas.PopupChristmasEvent, "ButtonCheckReward").gameObject;
        child<Image>(christmas.PopupChristmasEvent, "ButtonInfoChristmasEvent");
        child<Image>(christmas.PopupChristmasEvent, "ButtonCloseChristmasEvent");
        GameObject producing = child<Image>(christmas.HolderProcess, "producing_bg").gameObject;
        child<Image>(christmas.HolderRewardToy, "ButtonOkayProduce");
        GameObject banner = child<Image>(christmas.ChristmasBundleBanner, "BannerChristmasBundle").gameObject;
        GameObject later = child<Image>(christmas.ChristmasBundleBanner, "ButtonLater").gameObject;
        // This puts the whole event tree under PopupChristmasEvent, so the final SetActive(false)
        // hides the produce, process, reward and check-reward parts along with it.
        group(christmas.PopupChristmasEvent, christmas.TextTitleChristmasEvent, christmas.TextProduceToys,
            christmas.HolderProduce, christmas.HolderProcess, christmas.HolderRewardToy, christmas.PopupCheckReward);
        group(checkReward, christmas.TextCheckReward);
        group(christmas.HolderProcess, christmas.TextProducing, christmas.TextTimeProcess);
        group(producing, christmas.producing_bar);
        group(christmas.PopupCheckReward, christmas.ProgressUnlockBar, christmas.TextUnlockedReward);
        group(christmas.ChristmasBundleBanner, christmas.TextChristmasBundleAvailable);
        group(banner, christmas.TextPriceBanner);
        group(later, christmas.TextLater);
        christmas.PopupChristmasEvent.SetActive(false);
    }

    /// <summary>
    /// Moves each GameObject, or a component's GameObject, under parent and keeps its local
    /// transform. Any other Object type fails the cast, and a null entry throws.
    /// </summary>
    static void group(GameObject parent, params Object[] children)
    {
        foreach (Object o in children)
        {
            GameObject go = o as GameObject ?? ((Component)o).gameObject;
            go.transform.SetParent(parent.transform, false);
        }
    }

    /// <summary>
    /// Creates a new object named name under parent and returns the added T. Several callers use
    /// child&lt;Image&gt; only to get a named object.
    /// </summary>
    public static T child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    /// <summary>
    /// Destroys the whole GameObject holding the component, not just the component, then nulls the
    /// caller's field through ref.
    /// </summary>
    static void clear<T>(ref T field) where T : Component
    {
        Object.Destroy(field.gameObject);
        field = null;
    }
}
