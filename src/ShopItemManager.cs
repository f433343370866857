using UnityEngine;

public class ShopItemManager : ClickableGenericButton
{
    public Engine engine;
    public GameObject TabShopItem;

    public void Ctr()
    {
    }

    public void HideTabShopItem()
    {
        TabShopItem.SetActive(false);
    }
}
