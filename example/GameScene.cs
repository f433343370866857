using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//What Unity's scene file would hold beside what the scripts' fields ask for: the root objects, list sizes,
//object names that differ from field names, buttons with no field, and the rows designers set in the inspector.
public static class GameScene
{
    public static Engine Build()
    {
        GameObject bossManager = new GameObject("BossManager");
        bossManager.AddComponent<BossManager>();
        bossManager.AddComponent<Purchaser>();
        new GameObject("GoogleManager").AddComponent<GoogleManager>();

        Engine engine = new GameObject("Engine").AddComponent<Engine>();
        buildEngine(engine);

        JobManager jobManager = new GameObject("JobManager").AddComponent<JobManager>();
        clear(ref jobManager.tempRefreshJob);
        for (int i = 1; i <= 3; i++)
        {
            engine.ArrayPrefabJob.Add(child<PrefabJob>(engine.TabJob, "PrefabJob " + i));
        }

        new GameObject("HalloweenManager").AddComponent<HalloweenManager>();
        buildChristmas(new GameObject("ChristmasManager").AddComponent<ChristmasManager>());
        LunarNewYearManager lunar = new GameObject("LunarNewYearManager").AddComponent<LunarNewYearManager>();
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

    static void buildEngine(Engine engine)
    {
        clear(ref engine.selectedEnemyPrefab);
        clear(ref engine.TempPrefabShop);
        engine.ShopCostumeBlueJacket.desc = "BlueJacketShop";
        engine.ShopCostumeBlueJacket.transform.SetParent(engine.CostumeTab.transform);

        for (int i = 1; i <= 6; i++)
        {
            engine.arrayMedalPrefab.Add(child<MedalPrefab>(engine.TabMedal, "MedalPrefab " + i));
            engine.arrayButtonSkill.Add(child<ButtonSkill>(engine.HolderSkill, "ButtonSkill" + i));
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
        foreach (GameObject holder in new[] { engine.HolderLevelProgress_1, engine.HolderLevelProgress_2, engine.HolderLevelProgress_3 })
        {
            for (int i = 1; i <= 10; i++)
            {
                child<Image>(holder, "Progress " + i);
            }
        }
        foreach (int diamonds in new[] { 100, 250, 600, 1400, 3200 })
        {
            child<Image>(engine.DiamondTab, "ButtonBuy" + diamonds + "Diamonds");
        }
        child<Image>(engine.TabEquipment, "CostumeSlot");
        child<Image>(engine.HolderProgressCrafting, "ButtonInstantCraft");
        engine.ButtonWatchVideoATK.name = "ButtonWatchAtkAds";
        engine.ButtonWatchVideoGold.name = "ButtonWatchGoldAds";
        group(engine.TabAchievement, engine.ContentAchievement);
        group(engine.TabGuardian, engine.TextRebirthToken, engine.TextDamageRebirth, engine.ContentGuardian, engine.ButtonSummon, engine.ButtonPhaseTwo);
        group(engine.ButtonSummon, engine.TextSummon, engine.TextSummonCost);
        group(engine.ButtonPhaseTwo, engine.TextPhaseTwo);
        group(engine.TabEquipment, engine.TextEquipment, engine.ButtonStartCrafting, engine.ImageCostume, engine.HolderProgressCrafting);
        group(engine.ButtonStartCrafting, engine.TextCraftNew);
        group(engine.HolderProgressCrafting, engine.ProgressGreen, engine.TextTimerCraft, engine.TextDiamondInstant, engine.TextSpeedUp);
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
        group(engine.HolderButtonLeftTop.gameObject, engine.ButtonGetMedal, engine.ButtonDailyOffer, engine.ButtonRebirth, engine.ButtonReorder);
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

        foreach (Transform t in engine.transform)
        {
            if (t.name.StartsWith("popup") || (t.name.StartsWith("Tab") && t.gameObject != engine.TabMedal))
            {
                t.gameObject.SetActive(false);
            }
        }
        engine.BlackScreenPopup.SetActive(false);
    }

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

    static void group(GameObject parent, params Object[] children)
    {
        foreach (Object o in children)
        {
            GameObject go = o as GameObject ?? ((Component)o).gameObject;
            go.transform.SetParent(parent.transform, false);
        }
    }

    public static T child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    static void clear<T>(ref T field) where T : Component
    {
        Object.Destroy(field.gameObject);
        field = null;
    }
}
