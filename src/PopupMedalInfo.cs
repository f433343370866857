/*
 * Shows one medal's level, attack, stack and skills, and applies a medal item from the player's
 * item list to it. RefreshUI redraws everything from thisMedal and the selected item. Skill slots
 * beyond the medal's skills are hidden, item rows are pooled under ContentItem, and Use appears
 * for a selected item but is enabled only if that item can be used on this medal. UseItem applies
 * the effect by item type, spends one, removes the item at zero, recomputes attack, refreshes the
 * other views and saves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupMedalInfo : _PopupParent
{
    public Image ImageMedal;
    public Text TextName, TextLevel, TextAttack, TextStack;
    public List<Image> arrayImageSkill = new List<Image>();
    public List<Text> arrayTextSkillName = new List<Text>();
    public List<Text> arrayTextSkillDesc = new List<Text>();
    public GameObject ContentItem;
    public Text TextItemName, TextItemDesc;
    public GameObject ButtonUse, ButtonClose;
    public Text TextUse, TextClose;

    Medal thisMedal;
    ItemMedal selectedItem;

    public void ShowPopup(Medal medal)
    {
        OpenPopup();
        thisMedal = medal;
        selectedItem = null;
        TextUse.text = LanguageManager.GetStringUI("USE");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        RefreshUI();
    }

    void RefreshUI()
    {
        ImageMedal.sprite = AssetManager.GetSprite(thisMedal.imageName);
        TextName.text = LanguageManager.GetStringUI(thisMedal.nama);
        TextLevel.text = LanguageManager.GetStringUI("Level") + " " + thisMedal.level;
        TextAttack.text = LanguageManager.GetStringUI("ATK") + " " + engine.pdb.getMedalAttack(thisMedal).print();
        TextStack.text = LanguageManager.GetStringUI("Stack") + " " + thisMedal.stack;

        for (int i = 0; i < arrayImageSkill.Count; i++)
        {
            // Slots past the end of the medal's skill array get null and are hidden.
            Skill skill = i < thisMedal.medalSkill.Length ? thisMedal.medalSkill[i] : null;
            arrayImageSkill[i].gameObject.SetActive(skill != null);
            if (skill == null)
            {
                continue;
            }
            arrayImageSkill[i].sprite = AssetManager.GetSprite(skill.skillIconImage);
            // A skill at level 0 shows NotLearned instead of level/max.
            string level = skill.skillLevel > 0 ? LanguageManager.GetStringUI("Level") + " " + skill.skillLevel + "/" + skill.maxLevel : LanguageManager.GetStringUI("NotLearned");
            arrayTextSkillName[i].text = LanguageManager.GetStringUI(skill.skillName) + " " + level;
            // The description key is the skill name plus " Desc", with xxx replaced by the skill
            // number.
            arrayTextSkillDesc[i].text = LanguageManager.GetStringUI(skill.skillName + " Desc").Replace("xxx", skill.getSkillNumber(false).ToString());
        }

        List<ItemMedal> items = engine.pdb.ArrayItemMedal;
        for (int i = 0; i < items.Count; i++)
        {
            PrefabItem row;
            if (i >= ContentItem.transform.childCount)
            {
                GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabItem"));
                prefabInstance.name = "PrefabItem" + (i + 1);
                prefabInstance.transform.SetParent(ContentItem.transform);
                prefabInstance.transform.localScale = new Vector3(1, 1, 1);
                row = prefabInstance.GetComponent<PrefabItem>();
            }
            else
            {
                row = ContentItem.transform.GetChild(i).GetComponent<PrefabItem>();
            }
            row.ctr(this, items[i]);
            // The highlight goes only to the row whose item is the selected one, compared by
            // reference.
            if (items[i] == selectedItem)
            {
                row.toggleSelected(true);
            }
        }
        // Rows beyond the item count are hidden.
        for (int i = items.Count; i < ContentItem.transform.childCount; i++)
        {
            ContentItem.transform.GetChild(i).gameObject.SetActive(false);
        }

        ButtonUse.SetActive(selectedItem != null);
        TextItemName.text = selectedItem == null ? string.Empty : LanguageManager.GetStringUI(selectedItem.nama);
        TextItemDesc.text = selectedItem == null ? string.Empty : selectedItem.getDescription();
        if (selectedItem != null)
        {
            bool canUse = selectedItem.canUseItem(thisMedal);
            ButtonUse.GetComponent<Image>().color = canUse ? Color.white : Tuning.colorButtonDisable;
            ButtonUse.GetComponent<GenericButtonBehaviour>().SetButtonState(canUse);
        }
    }

    /// <summary>
    /// Stores the row's item and redraws, so the Use button and the item texts update.
    /// </summary>
    public void SelectItem(PrefabItem item)
    {
        selectedItem = item.thisItemMedal;
        RefreshUI();
        SoundManager.playAudio("sfxClick_2");
    }

    void UseItem()
    {
        // This repeats the button's own check, so a disabled Use does nothing.
        if (selectedItem == null || !selectedItem.canUseItem(thisMedal))
        {
            return;
        }
        ItemMedal.enumItemMedalType type = selectedItem.itemType;
        if (type == ItemMedal.enumItemMedalType.Whistle)
        {
            Skill instinct = thisMedal.medalSkill[1];
            // Whistle raises the max level of the skill at index 1, capped at
            // Tuning.itemWhistleMaxLevel. With a cap of 5, max 3 becomes 4 and max 5 stays 5.
            instinct.maxLevel = Math.Min(Tuning.itemWhistleMaxLevel, instinct.maxLevel + 1);
            thisMedal.RefreshSkillLevel();
        }
        else if (type == ItemMedal.enumItemMedalType.PetFood)
        {
            thisMedal.baseLevel++;
            thisMedal.LevelUP(0);
        }
        else if (type == ItemMedal.enumItemMedalType.Milk)
        {
            thisMedal.stack += Tuning.itemMilkStack;
        }
        else if (type <= ItemMedal.enumItemMedalType.ToyLight)
        {
            // Enum ordering: any remaining type at or below ToyLight counts as a toy and raises
            // the stack multiplier. Types after ToyLight change nothing but are still spent.
            thisMedal.stackMultiplier += Tuning.itemToyStackMultiplier;
        }
        // One item is consumed per use. At zero the entry leaves the player's list and the
        // selection clears, which hides Use.
        selectedItem.quantity--;
        if (selectedItem.quantity <= 0)
        {
            engine.pdb.ArrayItemMedal.Remove(selectedItem);
            selectedItem = null;
        }

        engine.pdb.CalculateNewAttack();
        engine.RefreshAllMedalPrefab();
        // The reorder popup is refreshed along with the medal prefabs before this popup redraws
        // and the game is saved.
        engine.popupReorder.RefreshUI();
        RefreshUI();
        engine.bossManager.SaveGame(0);
        SoundManager.playAudio("sfxStar");
    }

    /// <summary>
    /// Hides by deactivating this object directly instead of calling the base implementation.
    /// </summary>
    public override void HidePopup()
    {
        gameObject.SetActive(false);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonUse")
        {
            UseItem();
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
