/*
 * Drives the shop screens through tap commands and checks what each purchase changes in the player
 * database and on screen: diamond items, once-only buys, paid store products, reward videos and
 * their cooldowns, the costume inventory, the item shop restock and the daily offer. Each test
 * starts past the tutorial, and most open the shop tab first through StartInShop. Tests set pdb
 * fields directly to arrange diamonds, time stamps or counters before tapping. A paid store buy
 * succeeds only when StoreStandIn.PayNextPurchase is called just before its tap, as the paid and
 * unpaid tests contrast.
 */
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopTests : GameTest
{
    void StartInShop()
    {
        StartPastTutorial();
        Host.Run(0.5f);
        Run("tap ButtonTabShop");
    }

    /// <summary>
    /// Names are compared exactly, so this is true when any owned costume carries that name.
    /// </summary>
    bool Owns(string costume)
    {
        return pdb.ArrayCostume.Any(c => c.nama == costume);
    }

    [Fact]
    public void DiamondItemDoesWhatItsRowSaysOnlyWithEnoughDiamondsAndStage()
    {
        StartInShop();
        // With 60 diamonds the medal item leaves 10 on screen, so it costs 50. The second tap then
        // has too few diamonds, and the loot count stays at 3.
        pdb.playerDiamond = 60;
        Run("tap Shop2Medals/ButtonBuy");
        Assert.Equal(3, pdb.playerMedalLoot);
        Assert.Equal("10", engine.TextDiamond.text);
        Assert.True(engine.ButtonGetMedal.activeInHierarchy);

        Run("tap Shop2Medals/ButtonBuy");
        Assert.Equal(3, pdb.playerMedalLoot);
        Assert.Contains("Not enough diamonds", Run("show"));

        // The refine stone item is locked until stage 30, so the tap opens the lock popup and the
        // diamond count stays at 10.
        Run("tap ShopRefineStone/ButtonBuy");
        Assert.True(engine.popupFeatureLocked.gameObject.activeInHierarchy);
        Assert.Contains("Stage 30", Run("show"));
        Assert.Equal(10, pdb.playerDiamond);
    }

    [Fact]
    public void GoldAndAtkMultipliersSetTheirFlagsAndDoubleEnemyGoldAndAtk()
    {
        StartInShop();
        pdb.playerDiamond = 3500;
        // The gold bonus is read before buying so the doubled value can be compared against it.
        float gold = pdb.getMonsterGoldPlus();
        Run("tap ShopGoldMultiplier/ButtonBuy");
        Assert.True(pdb.shopGoldMultiplier);
        Assert.Equal(gold * 2, pdb.getMonsterGoldPlus());
        // Closes the info popup left by the first purchase before the next tap.
        Run("tap popupInfoText/ButtonClose");

        Run("tap ShopAtkMultiplier/ButtonBuy");
        Assert.True(pdb.shopAtkMultiplier);
        // Damage 20 is double the 10 the hero has without bonuses. The 3500 diamonds pay for both
        // items exactly, leaving 0, and a bought item hides its buy button.
        Assert.Equal(20, pdb.getPlayerDamage()._Value);
        Assert.Equal(0, pdb.playerDiamond);
        Assert.False(Commands.Find("ShopAtkMultiplier/ButtonBuy").activeInHierarchy);
    }

    [Fact]
    public void RepeatedOnceOnlyPurchaseIsRefused()
    {
        StartInShop();
        Run("tap ButtonCostumeTab");
        pdb.playerDiamond = 1000;
        Run("tap BeaterShop/ButtonBuy");
        Run("tap popupInventoryCostume/ButtonClose");
        // 1000 minus the 500 left means the Beater costume costs 500 diamonds.
        Assert.Equal(500, pdb.playerDiamond);
        // A once-only item hides its buy button after purchase, so the tap command finds nothing
        // to tap.
        Assert.StartsWith("nothing to tap", Run("tap BeaterShop/ButtonBuy"));
        // Calling ButtonClick directly gets past the hidden button and checks that the purchase is
        // still refused in code: diamonds stay at 500 and only one Beater exists.
        Commands.Find("BeaterShop").GetComponent<PrefabShop>().ButtonClick("ButtonBuy");
        Assert.Equal(500, pdb.playerDiamond);
        Assert.Equal(1, pdb.ArrayCostume.Count(c => c.nama == "Beater"));
    }

    [Fact]
    public void PaidStoreGrantsEachProduct()
    {
        StartInShop();
        Assert.Equal("$0.99", engine.TextPriceDiamond100.text);
        // Each paid product needs its own PayNextPurchase call, made just before its tap.
        StoreStandIn.PayNextPurchase();
        Run("tap ButtonBuy600Diamonds");
        Assert.Equal("600", engine.TextDiamond.text);

        Run("tap ButtonInappTab");
        // The show output lists each label as path: text, and this check reads the in-app price
        // that way.
        Assert.Contains("CashDoubleAttack/TextHarga: $4.99", Run("show"));
        StoreStandIn.PayNextPurchase();
        Run("tap CashDoubleAttack/ButtonBuy");
        Assert.True(pdb.cashDoubleATK);
        Assert.Equal(20, pdb.getPlayerDamage()._Value);
        Assert.False(Commands.Find("CashDoubleAttack/ButtonBuy").activeInHierarchy);

        StoreStandIn.PayNextPurchase();
        Run("tap shopNoMoreAds/ButtonBuy");
        Assert.True(pdb.shopNoMoreAds);
        // Buying no ads also switches off ads in the Google manager, not just the saved flag.
        Assert.True(engine.googleManager.disableAllAds);
        Assert.False(Commands.Find("shopNoMoreAds/ButtonBuy").activeInHierarchy);

        Run("tap ButtonCostumeTab");
        StoreStandIn.PayNextPurchase();
        Run("tap ShopCostumeBlueJacket/ButtonBuy");
        Assert.True(pdb.shopCostumeBlueJacket);
        Assert.True(Owns("Blue Jacket"));
        // A paid costume sets its flag, is added to the owned costumes and opens the costume
        // inventory, which is closed at the end.
        Assert.True(engine.popupInventoryCostume.gameObject.activeInHierarchy);
        Assert.False(Commands.Find("ShopCostumeBlueJacket/ButtonBuy").activeInHierarchy);
        Run("tap popupInventoryCostume/ButtonClose");
    }

    [Fact]
    public void UnpaidStoreGrantsNothingAndSaysSo()
    {
        StartInShop();
        // No PayNextPurchase was called, so the store declines: no diamonds arrive and the decline
        // reason is shown.
        Run("tap ButtonBuy3200Diamonds");
        Assert.Equal(0, pdb.playerDiamond);
        Assert.Contains("PaymentDeclined", Run("show"));

        Run("tap ButtonInappTab");
        Run("tap CashDoubleAttack/ButtonBuy");
        Assert.False(pdb.cashDoubleATK);
        // The buy button stays visible, so the product can be tried again.
        Assert.True(Commands.Find("CashDoubleAttack/ButtonBuy").activeInHierarchy);
    }

    [Fact]
    public void RewardVideosGiveDiamondsAtkAndGoldThenShowTheirCooldowns()
    {
        StartInShop();
        Run("tap ButtonWatchVideosTab");
        Run("tap ButtonWatchDiamond");
        Assert.Equal(20, pdb.playerDiamond);
        Run("tap ButtonWatchAtkAds");
        Assert.True(pdb.GetIsAtkAdsActive());
        Assert.Contains("ATK : 20", Run("show"));
        Run("tap ButtonWatchGoldAds");
        Assert.True(pdb.GetIsGoldAdsActive());

        // After 1.1 seconds the countdown labels show the diamond video at about 30 minutes and
        // the ATK and gold videos at more than five or six hours. The patterns allow for time that
        // has already passed.
        Host.Run(1.1f);
        Assert.Matches("^(30:00|29:5[0-9])$", engine.TextWatchVideo.text);
        Assert.Matches("^>[56] Hours$", engine.TextWatchVideoATK.text);
        Assert.Matches("^>[56] Hours$", engine.TextWatchVideoGold.text);
        Assert.True(engine.ButtonWatchVideoGoldCooldown.gameObject.activeInHierarchy);
    }

    [Fact]
    public void WithNoAdsTheRewardComesWithoutAVideo()
    {
        StartInShop();
        Run("tap ButtonInappTab");
        StoreStandIn.PayNextPurchase();
        Run("tap shopNoMoreAds/ButtonBuy");
        Run("tap ButtonWatchVideosTab");
        Run("tap ButtonWatchDiamond");
        Assert.Equal(20, pdb.playerDiamond);
        // The reward arrives while the video ad still reports loaded, so no video was played.
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
    }

    [Fact]
    public void VideoCooldownRefusesASecondWatch()
    {
        StartInShop();
        Run("tap ButtonWatchVideosTab");
        Run("tap ButtonWatchDiamond");
        // The second watch comes 1.1 seconds later, well inside the cooldown. It leaves diamonds
        // at 20, keeps the ad loaded and shows the cooldown button.
        Host.Run(1.1f);
        Run("tap ButtonWatchVideosTab");
        Run("tap ButtonWatchDiamond");
        Assert.Equal(20, pdb.playerDiamond);
        Assert.True(RewardBasedVideoAd.Instance.IsLoaded());
        Assert.True(engine.ButtonWatchDiamondCooldown.gameObject.activeInHierarchy);
    }

    [Fact]
    public void AtkVideoEndsAfterSixHours()
    {
        StartInShop();
        Run("tap ButtonWatchVideosTab");
        Run("tap ButtonWatchAtkAds");
        Host.Run(0.1f);
        // The double attack effect on the hero appears within a tenth of a second of the reward.
        Assert.True(engine.Hero.ParticleDoubleAtkAds.activeSelf);
        Assert.Contains("ATK : 20", Run("show"));

        // Moving the saved start of the ATK bonus back by its full duration plus one expires it.
        // The next tick resets the stamp to 0, shows WATCH again, drops ATK back to 10 and hides
        // the effect.
        pdb.ads_double_attack -= Tuning.durationATKAds + 1;
        Host.Run(1.1f);
        Assert.Equal(0, pdb.ads_double_attack);
        Assert.Equal("WATCH", engine.TextWatchVideoATK.text);
        Assert.Contains("ATK : 10", Run("show"));
        Assert.False(engine.Hero.ParticleDoubleAtkAds.activeSelf);
    }

    [Fact]
    public void CostumeInventoryListsOwnedCostumesAndWearsTheTappedOne()
    {
        StartInShop();
        Run("tap ButtonCostumeTab");
        pdb.playerDiamond = 500;
        Run("tap BeaterShop/ButtonBuy");
        string shown = Run("show popupInventoryCostume");
        // Two costumes owned means Pink Maid plus the Beater just bought, and the +10% bonus is
        // the Beater's. The newline check, with carriage returns removed, makes sure Pink Maid
        // ends its own line.
        Assert.Contains("Costumes Owned : 2", shown);
        Assert.Contains("ATK Bonus : +10%", shown);
        Assert.Contains("Pink Maid\n", shown.Replace("\r", ""));

        Run("tap Beater");
        Assert.Equal("Beater", pdb.getPlayerCostume().nama);
        // Wearing Beater turns ATK 10 into 11 through the 10% bonus, and 0.2 seconds later the
        // hero sprite uses Beater frames.
        Assert.Contains("ATK : 11", Run("show"));
        Host.Run(0.2f);
        Assert.StartsWith("hero/beater_", engine.Hero.GetComponent<SpriteRenderer>().sprite.name);
        Run("tap popupInventoryCostume/ButtonClose");

        // The highest stage is set to 30 before the equipment tab is opened, where the costume
        // slot image follows the costume being worn.
        pdb.achievementHighestStage = 30;
        Run("tap ButtonTabEquipment");
        Assert.Equal("costume/costume_beater", engine.ImageCostume.sprite.name);
        Run("tap CostumeSlot");
        Run("tap Pink Maid");
        Assert.Equal("costume/costume_pinkmaid", engine.ImageCostume.sprite.name);
        // Picking Pink Maid from the slot swaps the image and marks that row ACTIVE.
        Assert.Contains("Pink Maid/TextActive: ACTIVE", Run("show"));
    }

    [Fact]
    public void ItemShopOpensAfterTwoRebirthsAndRestocksAtTheShownTime()
    {
        StartInShop();
        Run("tap ButtonShopItemTab");
        // Before two rebirths the tab stays hidden and a lock message is shown.
        Assert.False(engine.shopItemManager.TabShopItem.activeInHierarchy);
        Assert.Contains("Unlocked after Rebirth 2x", Run("show"));
        Run("tap ButtonClose");

        pdb.rebirthCounter = 2;
        pdb.playerDiamond = 1000;
        Run("tap ButtonShopItemTab");
        Assert.True(engine.shopItemManager.TabShopItem.activeInHierarchy);
        // A fresh stock holds shopItemCount items, each with a quantity of at least one. Any item
        // whose name ends in Equipment has a quantity of exactly one.
        Assert.Equal(Tuning.shopItemCount, pdb.ArrayShopItem.Count);
        Assert.All(pdb.ArrayShopItem, i => Assert.True(i.quantity >= 1 && (!i.nama.EndsWith("Equipment") || i.quantity == 1)));
        // The restock label uses the general short date and time format of the current culture.
        string restock = DateTime.FromFileTime(pdb.shopItemRestockTime).ToString("g");
        Assert.Contains("TabShopItem/TextNextItems: Next items on " + restock, Run("show"));

        ItemMedal bought = pdb.ArrayShopItem[0];
        // Buying the first row charges that item's price and removes it from the stock.
        Run("tap PrefabShopItem 1/ButtonBuy");
        Assert.Equal(1000 - bought.getPriceShopItem(), pdb.playerDiamond);
        Assert.DoesNotContain(bought, pdb.ArrayShopItem);
        // A purchase may open either the crafting complete popup or another popup, so the matching
        // close button is tapped.
        Run(engine.popupCraftingComplete.gameObject.activeInHierarchy ? "tap ButtonOk" : "tap ButtonClose");
        Run("tap ButtonDiamondTab");
        Run("tap ButtonShopItemTab");
        // Leaving the tab and reopening it before the restock time keeps the bought item gone.
        Assert.Equal(Tuning.shopItemCount - 1, pdb.ArrayShopItem.Count);

        // A restock time one minute in the past makes the next opening refill the stock and set a
        // new restock time in the future.
        pdb.shopItemRestockTime = DateTime.Now.AddMinutes(-1).ToFileTime();
        Run("tap ButtonShopItemTab");
        Assert.Equal(Tuning.shopItemCount, pdb.ArrayShopItem.Count);
        Assert.True(DateTime.FromFileTime(pdb.shopItemRestockTime) > DateTime.Now);
    }

    [Fact]
    public void DailyOfferGivesTheDiamondVideoRewardOnceADay()
    {
        StartPastTutorial();
        // The daily offer button appears on its own within five seconds of game time.
        RunUntil(() => engine.ButtonDailyOffer.activeInHierarchy, 5f);
        Run("tap ButtonDailyOffer");
        Assert.Equal(20, pdb.playerDiamond);
        // Claiming the offer stores today's date and hides the button. The 20 diamonds match the
        // diamond video reward.
        Assert.Equal(DateTime.Now.Date, DateTime.FromFileTime(pdb.dailyOfferSavedtime).Date);
        Assert.False(engine.ButtonDailyOffer.activeInHierarchy);

        // Moving the saved claim back one day brings the button back within ten seconds.
        pdb.dailyOfferSavedtime = DateTime.Now.AddDays(-1).ToFileTime();
        RunUntil(() => engine.ButtonDailyOffer.activeInHierarchy, 10f);
    }
}
