/*
 * Lists inventory equipment, excluding refine stones, and equips the chosen item into the slot
 * index held by the engine. ShowPopup rebuilds the filtered list, draws one row per item and hides
 * leftover rows. Clicking a row, whose name carries its 1-based position, selects it and reveals
 * Equip. Equip swaps the chosen item with the slot's occupant, returns the old item to the
 * inventory, then recomputes attack and refreshes the displays.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupEquipmentInventory : _PopupParent
{
    public Text TextTitle, TextEmpty;
    public GameObject ContentInventory;
    public GameObject ButtonEquip, ButtonClose;
    public Text TextEquip, TextClose;
    /// <summary>
    /// A filtered snapshot taken when the popup opens; row i shows listEquipment[i].
    /// </summary>
    List<Equipment> listEquipment = new List<Equipment>();
    /// <summary>
    /// An index into listEquipment, or -1 when nothing is selected.
    /// </summary>
    int selected = -1;

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("CHANGE EQUIPMENT");
        TextEquip.text = LanguageManager.GetStringUI("EQUIP");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        listEquipment = engine.pdb.arrayInventoryEquipment.FindAll(e => !e.isRefineStone);
        TextEmpty.text = listEquipment.Count == 0 ? LanguageManager.GetStringUI("EquipmentEmpty") : string.Empty;
        selected = -1;
        // Existing rows are covered too, so RefreshRow hides the rows past the end of the list.
        int rows = Mathf.Max(listEquipment.Count, ContentInventory.transform.childCount);
        for (int i = 0; i < rows; i++)
        {
            Transform row;
            if (i >= ContentInventory.transform.childCount)
            {
                row = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabEquipmentInventory")).transform;
                // ButtonClick parses the 1-based number back out of this name:
                // "PrefabEquipmentInventory 3" becomes index 2.
                row.name = "PrefabEquipmentInventory " + (i + 1);
                row.SetParent(ContentInventory.transform);
            }
            else
            {
                row = ContentInventory.transform.GetChild(i);
            }
            RefreshRow(row, i < listEquipment.Count ? listEquipment[i] : null);
        }
        ButtonEquip.SetActive(false);
    }

    void RefreshRow(Transform row, Equipment equipment)
    {
        // Null hides the row. Otherwise the normal slot sprite tinted with the rarity color is
        // restored, which also removes a selection highlight.
        row.gameObject.SetActive(equipment != null);
        if (equipment == null)
        {
            return;
        }
        Image bg = row.GetComponent<Image>();
        bg.sprite = AssetManager.GetSprite("UI/equipment_slot_bg");
        bg.color = equipment.getRarityColor();
        row.Find("ImageItem").GetComponent<Image>().sprite = AssetManager.GetSprite(equipment.SpriteName);
        Text name = row.Find("TextName").GetComponent<Text>();
        name.text = equipment.GetName() + " " + LanguageManager.GetStringUI("Level") + " " + equipment.level;
        name.color = equipment.getRarityColor();
        row.Find("TextStats").GetComponent<Text>().text = equipment.getInfoString(false, engine.pdb.skillEnhancedWeaponsNumber);
    }

    void Select(int index)
    {
        // The previous selection is redrawn first to clear its highlight.
        if (selected >= 0)
        {
            RefreshRow(ContentInventory.transform.GetChild(selected), listEquipment[selected]);
        }
        selected = index;
        // The selected row uses a separate sprite with a white tint instead of the rarity color.
        Image bg = ContentInventory.transform.GetChild(index).GetComponent<Image>();
        bg.sprite = AssetManager.GetSprite("UI/equipment_slot_selected");
        bg.color = Color.white;
        ButtonEquip.SetActive(true);
    }

    void Equip(Equipment chosen)
    {
        PlayerDatabase pdb = engine.pdb;
        Equipment old;
        // Index 4 is the separate fifthEquipment field; every other index goes into
        // arrayEquipment.
        if (engine.equipmentChangeIndex == 4)
        {
            old = pdb.fifthEquipment;
            pdb.fifthEquipment = chosen;
        }
        else
        {
            old = pdb.arrayEquipment[engine.equipmentChangeIndex];
            pdb.arrayEquipment[engine.equipmentChangeIndex] = chosen;
        }
        // The chosen item leaves the inventory. The old item returns only if it has a name, so an
        // empty slot adds nothing.
        pdb.arrayInventoryEquipment.Remove(chosen);
        if (old != null && !string.IsNullOrEmpty(old.nama))
        {
            pdb.arrayInventoryEquipment.Add(old);
        }
        pdb.CalculateNewAttack();
        engine.RefreshDamageText();
        engine.RefreshTabEquipment();
    }

    public override void ButtonClick(string what)
    {
        if (what.StartsWith("PrefabEquipmentInventory "))
        {
            Select(int.Parse(what.Substring("PrefabEquipmentInventory ".Length)) - 1);
            SoundManager.playAudio("sfxRefineSelected");
        }
        else if (what == "ButtonEquip" && selected >= 0)
        {
            // Equip does nothing until a row has been selected.
            Equip(listEquipment[selected]);
            HidePopup();
            SoundManager.playAudio("sfxClick_2");
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
