/*
 * Lists the player's owned costumes as a pool of row prefabs and lets a click wear one. ShowPopup
 * sets the labels and then calls RefreshUI. A button name that matches an owned costume's nama
 * switches the worn costume, recomputes attack, refreshes the dependent views and redraws the
 * list. Any other name goes to the base popup handler.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupCostumeInventory : _PopupParent
{
    public Text TextTitle, TextOwned, TextAtkBonus;
    public GameObject ContentCostume;
    public GameObject ButtonClose;
    public Text TextClose;
    /// <summary>
    /// The row pool is kept across openings, and row i always shows owned[i]. Rows are added when
    /// needed and never destroyed.
    /// </summary>
    List<PrefabCostume> arrayPrefabCostume = new List<PrefabCostume>();

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("CHANGE COSTUME");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        RefreshUI();
    }

    void RefreshUI()
    {
        List<Costume> owned = engine.pdb.ArrayCostume;
        TextOwned.text = LanguageManager.GetStringUI("Costumes Owned") + " : " + owned.Count;
        TextAtkBonus.text = LanguageManager.GetStringUI("ATK Bonus") + " : +" + engine.pdb.getCostumeAtkBonus() + "%";
        Costume worn = engine.pdb.getPlayerCostume();
        for (int i = 0; i < owned.Count; i++)
        {
            // The pool grows only when there are more costumes than rows; with 3 rows and 5
            // costumes, two new rows are instantiated.
            if (i >= arrayPrefabCostume.Count)
            {
                GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabCostume"));
                prefabInstance.transform.SetParent(ContentCostume.transform);
                prefabInstance.transform.localScale = new Vector3(1, 1, 1);
                arrayPrefabCostume.Add(prefabInstance.GetComponent<PrefabCostume>());
            }
            // The second argument marks the costume currently worn, compared by reference with
            // getPlayerCostume.
            arrayPrefabCostume[i].ctr(owned[i], owned[i] == worn);
        }
        // Rows left over from a longer earlier list are hidden instead of destroyed.
        for (int i = owned.Count; i < arrayPrefabCostume.Count; i++)
        {
            arrayPrefabCostume[i].gameObject.SetActive(false);
        }
    }

    void WearCostume(Costume costume)
    {
        // The costume is stored by name, and attack is recomputed before the views refresh so they
        // read the new value.
        engine.pdb.playerCostumeName = costume.nama;
        engine.pdb.CalculateNewAttack();
        engine.RefreshAllMedalPrefab();
        engine.RefreshTabEquipment();
        engine.Hero.ForceUpdate();
        RefreshUI();
    }

    public override void ButtonClick(string what)
    {
        // Button names double as costume names, so a click is first matched against the owned
        // costumes.
        Costume costume = engine.pdb.ArrayCostume.Find(c => c.nama == what);
        if (costume != null)
        {
            WearCostume(costume);
            SoundManager.playAudio("sfxClick_2");
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
