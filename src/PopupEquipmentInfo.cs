/*
 * Shows one equipped item and runs its refine flow. ShowPopup stores the item, clears chosen
 * materials, hides the refine panel and draws the info. In refine mode every other inventory item
 * becomes a row. addMaterials and removeMaterials keep the local list and the item's pending
 * materials in step, and RefreshInfo shows preview values while any are chosen. ProcessRefine
 * commits the materials and removes them from the inventory, and closing or cancelling discards
 * any that are pending.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupEquipmentInfo : _PopupParent
{
    public Text TextName, TextLevel, TextExp, TextStats, TextSet;
    public Image ImageBg, ImageEquipment;
    public GameObject ButtonChange, ButtonRefine, ButtonClose;
    public Text TextChange, TextRefine, TextClose;
    public GameObject HolderRefine, ContentRefine, ButtonProcessRefine, ButtonCancel;
    public Text TextRefineMaterials, TextProcessRefine, TextCancel;
    /// <summary>
    /// This is a runtime reference that Unity does not serialize; null means the slot is empty.
    /// </summary>
    [System.NonSerialized]
    public Equipment thisEquipment;
    /// <summary>
    /// Holds the items chosen as refine material this session; a non-empty list switches
    /// RefreshInfo into preview mode.
    /// </summary>
    List<Equipment> materials = new List<Equipment>();

    public void ShowPopup(Equipment equipment)
    {
        OpenPopup();
        // An Equipment with an empty name is treated the same as no item, so the empty-slot view
        // shows.
        thisEquipment = equipment != null && !string.IsNullOrEmpty(equipment.nama) ? equipment : null;
        materials.Clear();
        TextChange.text = LanguageManager.GetStringUI("CHANGE");
        TextRefine.text = LanguageManager.GetStringUI("REFINE");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        TextRefineMaterials.text = LanguageManager.GetStringUI("REFINE MATERIALS");
        TextProcessRefine.text = LanguageManager.GetStringUI("REFINE");
        TextCancel.text = LanguageManager.GetStringUI("CANCEL");
        ShowRefine(false);
        RefreshInfo();
    }

    void RefreshInfo()
    {
        // Empty slot: the texts are cleared, the empty message shows and the sprite is hidden, and
        // nothing below runs with a null item.
        if (thisEquipment == null)
        {
            TextName.text = string.Empty;
            TextLevel.text = string.Empty;
            TextExp.text = string.Empty;
            TextSet.text = string.Empty;
            TextStats.text = LanguageManager.GetStringUI("EquipmentEmpty");
            ImageEquipment.gameObject.SetActive(false);
            ImageBg.color = Color.white;
            return;
        }
        bool preview = materials.Count > 0;
        TextName.text = thisEquipment.GetName();
        TextName.color = thisEquipment.getRarityColor();
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + thisEquipment.getLevel(preview);
        TextExp.text = LanguageManager.GetStringUI("Exp") + " " + thisEquipment.getExp(preview) + "/" + thisEquipment.maxExp;
        TextStats.text = thisEquipment.getInfoString(preview, engine.pdb.skillEnhancedWeaponsNumber);
        TextSet.text = getSetText(thisEquipment.getWeaponSet(engine.pdb));
        ImageEquipment.gameObject.SetActive(true);
        ImageEquipment.sprite = AssetManager.GetSprite(thisEquipment.SpriteName);
        ImageBg.color = thisEquipment.getRarityColor();
    }

    /// <summary>
    /// Maps the weapon set to a localized label; any other set value gives an empty string.
    /// </summary>
    string getSetText(Equipment.enumWeaponSet set)
    {
        if (set == Equipment.enumWeaponSet.setLocked)
        {
            return LanguageManager.GetStringUI("Set Locked");
        }
        if (set == Equipment.enumWeaponSet.setSharpWeapon)
        {
            return LanguageManager.GetStringUI("Sharp Weapon Set");
        }
        if (set == Equipment.enumWeaponSet.setBluntWeapon)
        {
            return LanguageManager.GetStringUI("Blunt Weapon Set");
        }
        if (set == Equipment.enumWeaponSet.setPocketWeapon)
        {
            return LanguageManager.GetStringUI("Pocket Weapon Set");
        }
        return string.Empty;
    }

    void ShowRefine(bool show)
    {
        HolderRefine.SetActive(show);
        ButtonChange.SetActive(!show);
        // The info buttons and the refine panel swap visibility, and Refine is offered only when
        // an item is present.
        ButtonRefine.SetActive(!show && thisEquipment != null);
        if (!show)
        {
            return;
        }
        // The candidate materials are the whole inventory except this item, compared by reference.
        List<Equipment> list = engine.pdb.arrayInventoryEquipment.FindAll(e => e != thisEquipment);
        // The loop covers the larger of the candidate count and the existing rows, so leftover
        // rows receive null. With 2 candidates and 5 rows, rows 3 to 5 get null.
        int rows = Mathf.Max(list.Count, ContentRefine.transform.childCount);
        for (int i = 0; i < rows; i++)
        {
            PrefabInventoryRefine row;
            if (i >= ContentRefine.transform.childCount)
            {
                GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabInventoryRefine"));
                prefabInstance.name = "PrefabInventoryRefine " + (i + 1);
                prefabInstance.transform.SetParent(ContentRefine.transform);
                row = prefabInstance.GetComponent<PrefabInventoryRefine>();
            }
            else
            {
                row = ContentRefine.transform.GetChild(i).GetComponent<PrefabInventoryRefine>();
            }
            row.ctr(this, i < list.Count ? list[i] : null);
        }
    }

    /// <summary>
    /// Needs a non-null thisEquipment, which holds while the refine panel is open because
    /// ButtonRefine is hidden for an empty slot. The info then redraws in preview mode.
    /// </summary>
    public void addMaterials(Equipment what)
    {
        materials.Add(what);
        thisEquipment.addMaterial(what, engine.pdb);
        RefreshInfo();
    }

    /// <summary>
    /// Undoes addMaterials in both places; once the last material is removed, RefreshInfo leaves
    /// preview mode.
    /// </summary>
    public void removeMaterials(Equipment what)
    {
        materials.Remove(what);
        thisEquipment.removeMaterial(what, engine.pdb);
        RefreshInfo();
    }

    /// <summary>
    /// The null check lets an empty slot close or cancel without touching an item.
    /// </summary>
    void ClearMaterials()
    {
        materials.Clear();
        if (thisEquipment != null)
        {
            thisEquipment.clearRefineMaterial();
        }
    }

    void ProcessRefine()
    {
        if (materials.Count == 0)
        {
            return;
        }
        // The item commits its pending materials before the consumed items are taken out of the
        // inventory.
        thisEquipment.ProcessRefineMaterial();
        foreach (Equipment m in materials)
        {
            engine.pdb.arrayInventoryEquipment.Remove(m);
        }
        // The list is cleared only after the loop that walks it. Attack and the displays refresh
        // afterwards so they see the refined item.
        materials.Clear();
        engine.pdb.CalculateNewAttack();
        engine.RefreshDamageText();
        engine.RefreshTabEquipment();
        ShowRefine(false);
        RefreshInfo();
        SoundManager.playAudio("sfxStar");
    }

    /// <summary>
    /// Every close path, ButtonChange included, discards uncommitted materials before hiding.
    /// </summary>
    public override void HidePopup()
    {
        ClearMaterials();
        base.HidePopup();
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonChange")
        {
            HidePopup();
            engine.popupEquipmentInventory.ShowPopup();
            SoundManager.playAudio("sfxClick");
        }
        else if (what == "ButtonRefine")
        {
            ShowRefine(true);
            SoundManager.playAudio("sfxClick");
        }
        else if (what == "ButtonProcessRefine")
        {
            ProcessRefine();
        }
        else if (what == "ButtonCancel")
        {
            // Cancel discards the chosen materials and returns to the info view without applying
            // anything.
            ClearMaterials();
            ShowRefine(false);
            RefreshInfo();
            SoundManager.playAudio("sfxClick");
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
