/*
 * Checks the seasonal events: Halloween decoration trades, Christmas toy production, rewards and
 * bundle, the Lunar New Year bundle and decorations, and that event buttons, banners and drops
 * stay off outside their date windows. A bundle tap without StoreStandIn.PayNextPurchase adds
 * nothing. Christmas state sits in the manager's ChristmasVariables, and the save holds it as a
 * comma-joined string, read back with SaveLoad.LoadGame("PlayerEV_0").
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class EventTests : GameTest
{
    [Fact]
    public void HalloweenTradePaysWithDecorationsAndRedrawsThePopup()
    {
        StartPastTutorial();
        HalloweenManager.addPumpkin(3);
        HalloweenManager.addCandy(3);
        HalloweenManager.addWitchHat(3);
        // Three of each decoration is enough for the diamond trade and far short of the 100
        // pumpkins the gold weapon trade needs.
        engine.ButtonClick("ButtonHalloween");
        string shown = Run("show");
        Assert.Contains("popupHalloween/TextTitle: HALLOWEEN EVENT", shown);
        Assert.Contains("popupHalloween/TextPumpkin: 3", shown);
        Assert.Contains("DiamondHalloweenShop/TextItemInfo: Get 10 Diamonds", shown);
        Assert.Contains("GoldWeaponShop/PumpkinObject/TextPumpkin: 3/100", shown);

        // The weapon trade is refused and leaves 3 pumpkins; the diamond trade takes one of each
        // decoration for 10 diamonds.
        Run("tap GoldWeaponShop/ButtonTrade");
        Assert.Equal(3, HalloweenManager.getPumpkin());
        Run("tap DiamondHalloweenShop/ButtonTrade");
        Assert.Equal(10, pdb.playerDiamond);
        Assert.Equal(2, HalloweenManager.getPumpkin());
        Assert.Equal(2, HalloweenManager.getCandy());
        Assert.Equal(2, HalloweenManager.getWitchHat());
        shown = Run("show");
        Assert.Contains("popupHalloween/TextCandy: 2", shown);
        Assert.Contains("DiamondHalloweenShop/CandyObject/TextCandy: 2/2", shown);

        Run("tap popupHalloween/ButtonClose");
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void ChristmasToyProductionIsCollectedAndSaved()
    {
        StartPastTutorial();
        ChristmasManager christmas = ChristmasManager.sharedChristmasManager;
        christmas.ButtonClick("ButtonChristmasEvent");
        // Production 1 takes two hours, and a tap on the bar before then shows no reward.
        Assert.Contains("ButtonProduce1/TextTimeProduce 1: 2 HOURS", Run("show"));
        Run("tap ButtonProduce1");
        Assert.Contains("HolderProcess/TextTimeProcess: 02 : 00", Run("show"));
        Run("tap producing_bg");
        Assert.False(christmas.HolderRewardToy.activeInHierarchy);

        // Once index 40 is lowered by 120, the same tap finds the production finished and shows
        // only the first toy.
        christmas.ChristmasVariables[40] -= 120;
        Run("tap producing_bg");
        Assert.True(christmas.arrayRewardToys[0].gameObject.activeInHierarchy);
        Assert.False(christmas.arrayRewardToys[1].gameObject.activeSelf);
        // After a one-second wait, one toy counts as unlocked.
        Run("wait 1");
        Assert.Equal(1, christmas.HowManyHasUnlocked());
        Run("tap ButtonOkayProduce");
        Assert.True(christmas.HolderProduce.activeInHierarchy);
        // The saved string matches the manager's values joined with commas.
        Assert.Equal(string.Join(",", christmas.ChristmasVariables), SaveLoad.LoadGame("PlayerEV_0").ChristmasVariables);
    }

    [Fact]
    public void ChristmasRewardIsClaimedOnceEnoughToysAreProduced()
    {
        StartPastTutorial();
        ChristmasManager christmas = ChristmasManager.sharedChristmasManager;
        // Indices 1 to 3 set to 1 count as three produced toys out of 36.
        for (int toy = 1; toy <= 3; toy++)
        {
            christmas.ChristmasVariables[toy] = 1;
        }
        christmas.ButtonClick("ButtonChristmasEvent");
        Run("tap ButtonCheckReward");
        Assert.Contains("PopupCheckReward/TextUnlockedReward: Toys produced 3/36", Run("show"));

        // Reward 2 cannot be claimed yet, so medal loot stays 0; reward 1 pays 5 and hides its
        // claim button.
        Run("tap RewardChristmas 2/ButtonClaim");
        Assert.Equal(0, pdb.playerMedalLoot);
        Run("tap RewardChristmas 1/ButtonClaim");
        Assert.Equal(5, pdb.playerMedalLoot);
        Assert.True(PopupRewardList.sharedPopupRewardList.gameObject.activeSelf);
        Assert.False(christmas.arrayPrefabRewardChristmasEvent[0].ButtonClaim.gameObject.activeSelf);
        // Claiming reward 1 sets index 51, and index 74 reads back as GetHasClaimReward(24); both
        // fit a flag at 50 plus the reward number.
        Assert.Equal("1", SaveLoad.LoadGame("PlayerEV_0").ChristmasVariables.Split(',')[51]);

        int[] saved = new int[75];
        saved[74] = 1;
        pdb.ChristmasVariables = string.Join(",", saved);
        // LoadVariable reads pdb's comma-joined string back into the manager.
        christmas.LoadVariable();
        Assert.Equal(1, christmas.GetHasClaimReward(24));
    }

    [Fact]
    public void ChristmasBundleIsBoughtThroughThePurchaser()
    {
        StartPastTutorial();
        ChristmasManager christmas = ChristmasManager.sharedChristmasManager;
        christmas.ButtonClick("ButtonChristmasBundle");
        Assert.Contains("BannerChristmasBundle/TextPriceBanner: $9.99", Run("show"));
        // Without PayNextPurchase this tap adds no costume.
        Run("tap BannerChristmasBundle");
        Assert.Single(pdb.ArrayCostume);

        StoreStandIn.PayNextPurchase();
        Run("tap BannerChristmasBundle");
        Assert.Contains(pdb.ArrayCostume, c => c.nama == "RedSanta");
        Assert.False(christmas.ChristmasBundleBanner.activeSelf);
        // Index 42 records the bought bundle in the save.
        Assert.Equal("1", SaveLoad.LoadGame("PlayerEV_0").ChristmasVariables.Split(',')[42]);
    }

    [Fact]
    public void LunarNewYearBundleIsBoughtThroughThePurchaser()
    {
        StartPastTutorial();
        LunarNewYearManager lunar = LunarNewYearManager.sharedLunarNewYearManager;
        lunar.ButtonClick("ButtonLunarNewYearBundle");
        Assert.Contains("BannerLunarNewYearBundle/TextPriceBanner: $9.99", Run("show"));
        // Later hides the banner without buying.
        Run("tap LunarNewYearBundleBanner/ButtonLater");
        Assert.False(lunar.LunarNewYearBundleBanner.activeSelf);

        lunar.ButtonClick("ButtonLunarNewYearBundle");
        StoreStandIn.PayNextPurchase();
        Run("tap BannerLunarNewYearBundle");
        Assert.Contains(pdb.ArrayCostume, c => c.nama == "LuckyFighterCostume");
        // The purchase flag is kept in PlayerPrefs as well as the costume in pdb.
        Assert.Equal(1, PlayerPrefs.GetInt("LunarNewYearBundle_HasPurchase"));
        Assert.False(lunar.LunarNewYearBundleBanner.activeSelf);
    }

    [Fact]
    public void LunarDecorationsTurnWhileTheMaidDashes()
    {
        StartPastTutorial();
        LunarNewYearManager lunar = LunarNewYearManager.sharedLunarNewYearManager;
        lunar.HolderLunarDecoration.SetActive(true);
        // With a rebirth and 1000 tokens set, the test waits for dashing; both decorations then
        // read -35 degrees of z rotation.
        pdb.rebirthCounter = 1;
        pdb.playerRebirthToken = 1000;
        RunUntil(() => engine.IsDashing, 10f);
        Host.Run(2f);
        Assert.Equal(-35f, lunar.LunarDecoration_1.transform.localEulerAngles.z, 2);
        Assert.Equal(-35f, lunar.LunarDecoration_2.transform.localEulerAngles.z, 2);

        // Once tokens drop to 0 and dashing ends, decoration 1 is back at 0 degrees.
        pdb.playerRebirthToken = 0;
        RunUntil(() => !engine.IsDashing, 30f);
        Host.Run(1f);
        Assert.Equal(0f, lunar.LunarDecoration_1.transform.localEulerAngles.z, 2);
    }

    [Fact]
    public void PigMedalDoesNotDropOutsideLunarNewYear()
    {
        StartPastTutorial();
        LunarNewYearManager lunar = LunarNewYearManager.sharedLunarNewYearManager;
        pdb.playerCurrentStage = 1000;
        for (int i = 0; i < 1000; i++)
        {
            Assert.False(lunar.canPlayerGetEventPigMedal());
        }

        pdb.playerCurrentStage = 200;
        pdb.playerCurrentMiniStage = 10;
        // A boss at stage 200, mini stage 10, with a huge token count; once stage 201 is reached,
        // no pig medal has dropped.
        pdb.playerRebirthToken = 1e30;
        RunUntil(() => pdb.playerCurrentStage == 201, 10f);
        Assert.DoesNotContain(pdb.ArrayMedal, m => m is MedalEventPig);
    }

    [Fact]
    public void EventsStayHiddenOutsideTheirWindows()
    {
        StartPastTutorial();
        Run("wait 5");
        DateTime now = DateTime.Now;
        // Halloween runs from 20 October through 20 November, both days included; the Christmas
        // and Lunar objects are expected hidden on any date.
        bool halloween = (now.Month == 10 && now.Day >= 20) || (now.Month == 11 && now.Day <= 20);
        Assert.Equal(halloween, HalloweenManager.sharedHalloweenManager.ButtonHalloween.activeSelf);
        ChristmasManager christmas = ChristmasManager.sharedChristmasManager;
        Assert.False(christmas.ButtonChristmasEvent.activeSelf);
        Assert.False(christmas.ButtonChristmasBundle.activeSelf);
        Assert.False(christmas.ChristmasBundleBanner.activeSelf);
        LunarNewYearManager lunar = LunarNewYearManager.sharedLunarNewYearManager;
        Assert.False(lunar.ButtonLunarNewYearBundle.activeSelf);
        Assert.False(lunar.LunarNewYearBundleBanner.activeSelf);
        Assert.False(lunar.HolderLunarDecoration.activeSelf);
        // Tapping an inactive object returns this message instead of a tap.
        Assert.Equal("nothing to tap: ButtonChristmasEvent", Run("tap ButtonChristmasEvent"));

        // Outside Halloween, 50 drop attempts at stage 500 all fail and no decoration is gained.
        if (!halloween)
        {
            pdb.playerCurrentStage = 500;
            for (int i = 0; i < 50; i++)
            {
                Assert.False(HalloweenManager.sharedHalloweenManager.DropHalloweenDecoration());
            }
            Assert.Equal(0, HalloweenManager.getPumpkin() + HalloweenManager.getCandy() + HalloweenManager.getWitchHat());
        }
    }
}
