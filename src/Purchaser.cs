/*
 * Connects the game to Unity IAP. Start registers five consumable diamond packs and five one-time
 * products, then begins initialization, whose callback stores the store controller. Price lookups
 * and purchases go through that controller. The store then calls ProcessPurchase, which grants the
 * product by id, saves and reports the purchase complete. Failures show their reason as floating
 * text near the diamond counter, whether the store reports them or they come from a product that
 * can't be bought.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public class Purchaser : MonoBehaviour, IStoreListener
{
    [NonSerialized]
    public Engine engine;
    /// <summary>
    /// This is null until OnInitialized runs, and both methods that read it check for that first.
    /// </summary>
    IStoreController storeController;

    static string[] consumableProducts = { "diamonds_100", "diamonds_250", "diamonds_600", "diamonds_1400", "diamonds_3200" };
    static string[] nonConsumableProducts = { "costume_blue_jacket", "double_atk", "no_ads", "christmas_bundle", "lunar_new_year_bundle" };

    void Start()
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (string id in consumableProducts)
        {
            builder.AddProduct(id, ProductType.Consumable);
        }
        foreach (string id in nonConsumableProducts)
        {
            builder.AddProduct(id, ProductType.NonConsumable);
        }
        // Initialization finishes later, through OnInitialized or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
    }

    public string getProductPrice(string productId)
    {
        if (storeController == null)
        {
            // Shows "-" while the store is not ready or the id is unknown.
            return "-";
        }
        Product product = storeController.products.WithID(productId);
        if (product == null)
        {
            return "-";
        }
        return product.metadata.localizedPriceString;
    }

    public void BuyProductID(string productId)
    {
        Product product = storeController == null ? null : storeController.products.WithID(productId);
        if (product == null || !product.availableToPurchase)
        {
            // The failure is routed through the failure callback so the player sees a message;
            // product may be null here.
            OnPurchaseFailed(product, PurchaseFailureReason.ProductUnavailable);
            return;
        }
        storeController.InitiatePurchase(product);
    }

    public void giveGem(int howMany)
    {
        engine.AddDiamond(howMany);
        engine.numberManager.ShowNumberIcon("UI/ui_diamond", "+" + howMany, engine.TextDiamond.transform.position);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        storeController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("store init failed = " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        string id = e.purchasedProduct.definition.id;
        PlayerDatabase pdb = engine.pdb;
        if (id.StartsWith("diamonds_"))
        {
            // The diamond count comes from the id's suffix, so diamonds_600 grants 600.
            giveGem(int.Parse(id.Substring("diamonds_".Length)));
        }
        else if (id == "costume_blue_jacket")
        {
            pdb.shopCostumeBlueJacket = true;
            addCostume(Costume.enumCostumeName.BlueJacket);
            engine.ShopCostumeBlueJacket.Ctr();
        }
        else if (id == "double_atk")
        {
            pdb.cashDoubleATK = true;
            refreshTempPrefabShop();
            pdb.CalculateNewAttack();
            engine.RefreshAllMedalPrefab();
        }
        else if (id == "no_ads")
        {
            pdb.shopNoMoreAds = true;
            // Ads are turned off for the running session as well as in saved data, and the banner
            // is hidden right away.
            engine.googleManager.disableAllAds = true;
            engine.googleManager.HideBannerAds();
            refreshTempPrefabShop();
        }
        else if (id == "christmas_bundle")
        {
            addCostume(Costume.enumCostumeName.RedSanta);
            if (ChristmasManager.sharedChristmasManager != null)
            {
                ChristmasManager.sharedChristmasManager.PlayerPurchaseChristmasBundle();
            }
        }
        else if (id == "lunar_new_year_bundle")
        {
            addCostume(Costume.enumCostumeName.LuckyFighter);
            if (LunarNewYearManager.sharedLunarNewYearManager != null)
            {
                LunarNewYearManager.sharedLunarNewYearManager.PlayerPurchaseLunarNewYearBundle();
            }
        }
        // Every id, handled or not, is saved and returned as Complete, so the store treats the
        // transaction as finished and does not deliver it again.
        engine.bossManager.SaveGame(0);
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        Debug.Log("purchase failed = " + reason);
        engine.numberManager.ShowFloatingText(reason.ToString(), engine.TextDiamond.transform.position);
    }

    void refreshTempPrefabShop()
    {
        // The shop prefab is refreshed only when the engine currently has one set.
        if (engine.TempPrefabShop != null)
        {
            engine.TempPrefabShop.Ctr();
        }
    }

    void addCostume(Costume.enumCostumeName what)
    {
        Costume costume = new Costume();
        costume.ctr(what);
        // Costumes are matched by name, so buying one twice never adds a duplicate. Attack is
        // still recalculated and the inventory popup still opens.
        if (!engine.pdb.ArrayCostume.Exists(c => c.nama == costume.nama))
        {
            engine.pdb.ArrayCostume.Add(costume);
        }
        engine.pdb.CalculateNewAttack();
        engine.RefreshAllMedalPrefab();
        engine.popupInventoryCostume.ShowPopup();
    }
}
