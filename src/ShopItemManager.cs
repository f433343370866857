/*
 * Runs the item shop tab. Once the stored restock time has passed, Ctr replaces the offers with a
 * fresh random set and schedules the next restock. It then shows the restock time and binds the
 * offers to a pool of item rows. The tab button opens the shop, but only from the second rebirth
 * on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShopItemManager : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonShopItemTab;
    public GameObject TabShopItem;
    public Text TextTitle;
    public Text TextNextItems;
    List<PrefabShopItem> arrayPrefabShopItem = new List<PrefabShopItem>();

    public void Ctr()
    {
        List<ItemMedal> offers = engine.pdb.ArrayShopItem;
        // Times are kept as file times taken from the local clock, so any stored time at or before
        // now triggers a restock on this call.
        if (System.DateTime.Now.ToFileTime() >= engine.pdb.shopItemRestockTime)
        {
            offers.Clear();
            System.Array types = System.Enum.GetValues(typeof(ItemMedal.enumItemMedalType));
            for (int i = 0; i < Tuning.shopItemCount; i++)
            {
                // Each type is drawn uniformly from all enum values, and repeats are allowed.
                ItemMedal.enumItemMedalType type = (ItemMedal.enumItemMedalType)types.GetValue(Random.Range(0, types.Length));
                bool equipment = type == ItemMedal.enumItemMedalType.EquipBlue || type == ItemMedal.enumItemMedalType.EquipPurple || type == ItemMedal.enumItemMedalType.EquipGold;
                // Equipment types always come as a single item. The int Random.Range excludes 6,
                // so other items come in quantities of 1 to 5.
                offers.Add(ItemMedal.Create(type, equipment ? 1 : Random.Range(1, 6)));
            }
            // The next restock is counted from now, not from the previous restock time.
            engine.pdb.shopItemRestockTime = System.DateTime.Now.AddHours(Tuning.shopItemRestockHours).ToFileTime();
        }
        TextTitle.text = LanguageManager.GetStringUI("ITEM SHOP");
        // The "g" format is the current culture's general short date and time pattern.
        TextNextItems.text = LanguageManager.GetStringUI("Next items on") + " " + System.DateTime.FromFileTime(engine.pdb.shopItemRestockTime).ToString("g");
        // Rows are created only for offers beyond the current pool size, and the pool never
        // shrinks.
        for (int i = arrayPrefabShopItem.Count; i < offers.Count; i++)
        {
            GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabShopItem"));
            prefabInstance.name = "PrefabShopItem " + (i + 1);
            prefabInstance.transform.SetParent(TabShopItem.transform);
            prefabInstance.transform.localScale = new Vector3(1, 1, 1);
            PrefabShopItem prefabShopItem = prefabInstance.GetComponent<PrefabShopItem>();
            prefabShopItem.engine = engine;
            arrayPrefabShopItem.Add(prefabShopItem);
        }
        for (int i = 0; i < arrayPrefabShopItem.Count; i++)
        {
            // Rows that have no offer receive null.
            arrayPrefabShopItem[i].Ctr(i < offers.Count ? offers[i] : null);
        }
    }

    public void HideTabShopItem()
    {
        TabShopItem.SetActive(false);
        ButtonShopItemTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_item_tab");
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonShopItemTab" && !engine.TherePopup)
        {
            // Below two rebirths, the locked-feature popup shows instead of the tab.
            if (engine.pdb.rebirthCounter < 2)
            {
                engine.popupFeatureLocked.ShowPopup("ShopItemLockedText");
                return;
            }
            engine.HideAllShopTab();
            TabShopItem.SetActive(true);
            ButtonShopItemTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_item_tab_selected");
            Ctr();
            SoundManager.playAudio("sfxClick");
        }
    }
}
