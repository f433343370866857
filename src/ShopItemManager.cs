using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShopItemManager : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonShopItemTab;
    public GameObject TabShopItem;
    public Text TextTitle;
    List<PrefabShopItem> arrayPrefabShopItem = new List<PrefabShopItem>();

    public void Ctr()
    {
        List<ItemMedal> offers = engine.pdb.ArrayShopItem;
        if (offers.Count == 0)
        {
            offers.Add(ItemMedal.Create(ItemMedal.enumItemMedalType.Whistle, 5));
            offers.Add(ItemMedal.Create(ItemMedal.enumItemMedalType.Milk, 2));
            offers.Add(ItemMedal.Create(ItemMedal.enumItemMedalType.PetFood, 1));
            offers.Add(ItemMedal.Create(ItemMedal.enumItemMedalType.RefineStone, 2));
            offers.Add(ItemMedal.Create(ItemMedal.enumItemMedalType.EquipBlue, 1));
        }
        TextTitle.text = LanguageManager.GetStringUI("ITEM SHOP");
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
            engine.HideAllShopTab();
            TabShopItem.SetActive(true);
            ButtonShopItemTab.GetComponent<Image>().sprite = AssetManager.GetSprite("UI/button_item_tab_selected");
            Ctr();
            SoundManager.playAudio("sfxClick");
        }
    }
}
