/*
 * Describes a stack of one item kind and derives everything else from its enum kind: display name,
 * sprite path, localized description, which medal sets it can be used on, and shop price. Create
 * builds an instance through ctr, which fills the name and sprite from the kind, and then replaces
 * the quantity with the caller's count. The name also serves as the description lookup key, and
 * the price scales with quantity, so both depend on ctr having run first.
 */
using System;
using UnityEngine;
[System.Serializable]
public class ItemMedal{

    public enum enumItemMedalType{
        Whistle,PetFood,Milk,ToyBone,ToyLeaf,ToyClaw,ToyMeat,ToyCrab,ToyLight,
        EquipGold,EquipPurple,EquipBlue,RefineStone}

    public string nama;
    public string SpriteName;
    public int quantity;
    public enumItemMedalType itemType;

    /// <summary>
    /// Leaves every field at its default, so nama stays null until ctr runs; getDescription would
    /// then look up the key " Desc".
    /// </summary>
    public ItemMedal(){

    }

    public static ItemMedal Create(enumItemMedalType what,int _quantity){
        ItemMedal me = new ItemMedal();
        // ctr resets quantity to 1, so the caller's count has to be assigned after it, as the next
        // line does.
        me.ctr(what);
        me.quantity = _quantity;
        return me;
    }

    /// <summary>
    /// Every declared kind has a branch here, so a value outside the enum leaves nama and
    /// SpriteName unchanged. Calling this on an existing item also resets its quantity to 1.
    /// </summary>
    public void ctr(enumItemMedalType what){
        itemType = what;
        quantity = 1;
        if(itemType==enumItemMedalType.Whistle){
            nama = "Whistle";
            SpriteName = "items/whistle";
        }else if(itemType==enumItemMedalType.PetFood){
            nama = "Pet Food";
            SpriteName = "items/petfood";
        }else if(itemType==enumItemMedalType.Milk){
            nama = "Milk";
            SpriteName = "items/milk";
        }else if(itemType==enumItemMedalType.ToyBone){
            nama = "Toy Bone";
            SpriteName = "items/toybone";
        }else if(itemType==enumItemMedalType.ToyLeaf){
            nama = "Toy Leaf";
            SpriteName = "items/toyleaf";
        }else if(itemType==enumItemMedalType.ToyClaw){
            nama = "Toy Claw";
            SpriteName = "items/toyclaw";
        }else if(itemType==enumItemMedalType.ToyMeat){
            nama = "Toy Meat";
            SpriteName = "items/toymeat";
        }else if(itemType==enumItemMedalType.ToyCrab){
            nama = "Toy Crab";
            SpriteName = "items/toycrab";
        }else if(itemType==enumItemMedalType.ToyLight){
            nama = "Toy Light";
            SpriteName = "items/toylight";
        }else if(itemType==enumItemMedalType.EquipGold){
            nama = "Gold Equipment";
            SpriteName = "UI/shopitem_goldequipment";
        }else if(itemType==enumItemMedalType.EquipPurple){
            nama = "Purple Equipment";
            SpriteName = "UI/shopitem_purpleequipment";
        }else if(itemType==enumItemMedalType.EquipBlue){
            nama = "Blue Equipment";
            SpriteName = "UI/shopitem_blueequipment";
        }else if(itemType==enumItemMedalType.RefineStone){
            nama = "Refine Stone";
            SpriteName = "UI/store_refinestone";
        }
    }

    public string getDescription(){
        // The key is the display name plus " Desc", so Milk looks up "Milk Desc". Changing a name
        // in ctr therefore also changes which text is found.
        string s = LanguageManager.GetStringUI(nama+" Desc");
        return s;
    }

    /// <summary>
    /// Only the six toy kinds are restricted, each to exactly one medal set; ToyBone, for example,
    /// passes only a Carnivore medal. Every other kind returns true without reading whatMedal.
    /// </summary>
    public bool canUseItem(Medal whatMedal){
        bool yes = true;
        if( itemType==enumItemMedalType.ToyBone){
            if(whatMedal.medalSet!=Medal.enumMedalSet.Carnivore){
                yes = false;
            }
        }else if(itemType==enumItemMedalType.ToyLeaf){
            if(whatMedal.medalSet != Medal.enumMedalSet.Herbivore){
                yes = false;
            }
        }else if(itemType==enumItemMedalType.ToyClaw){
            if(whatMedal.medalSet != Medal.enumMedalSet.Predator){
                yes = false;
            }
        }else if(itemType==enumItemMedalType.ToyMeat){
            if(whatMedal.medalSet != Medal.enumMedalSet.Livestock){
                yes = false;
            }
        }else if(itemType==enumItemMedalType.ToyCrab){
            if(whatMedal.medalSet != Medal.enumMedalSet.Harmony){
                yes = false;
            }
        }else if(itemType==enumItemMedalType.ToyLight){
            if(whatMedal.medalSet != Medal.enumMedalSet.Gigantic){
                yes = false;
            }
        }
        return yes;
    }

    public int getPriceShopItem(){
        // 80 is used only for a value outside the enum, because every declared kind sets its own
        // unit price.
        int price = 80;
        if(itemType ==enumItemMedalType.Whistle){
            price = 15;
        }else if(itemType==enumItemMedalType.PetFood){
            price = 50;
        }else if(itemType==enumItemMedalType.Milk){
            price = 25;
        }else if(itemType==enumItemMedalType.ToyBone){
            price = 60;
        }else if(itemType==enumItemMedalType.ToyLeaf){
            price = 60;
        }else if(itemType==enumItemMedalType.ToyMeat){
            price = 60;
        }else if(itemType==enumItemMedalType.ToyClaw){
            price = 75;
        }else if(itemType==enumItemMedalType.ToyLight){
            price = 75;
        }else if(itemType==enumItemMedalType.ToyCrab){
            price = 90;
        }else if(itemType==enumItemMedalType.RefineStone){
            price = 30;
        }else if(itemType==enumItemMedalType.EquipBlue){
            price = 400;
        }else if(itemType==enumItemMedalType.EquipPurple){
            price = 1000;
        }else if(itemType==enumItemMedalType.EquipGold){
            price = 2550;
        }
        // The total is unit price times quantity, so EquipGold with quantity 2 gives 5100.
        // Quantity is not checked, so 0 gives 0 and a negative count gives a negative price.
        price *= quantity;
        return price;
    }
}
