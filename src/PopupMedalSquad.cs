/*
 * Shows the edit-team popup: it localizes its labels and initializes every squad row. A row then
 * calls ChangeTeam with itself to overwrite its stored team with the medals that are active now,
 * and only that row is re-initialized.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupMedalSquad : _PopupParent
{
    public Text TextTitle, TextDesc, TextHelp;
    public List<PrefabMedalSquad> arrayPrefabMedalSquad = new List<PrefabMedalSquad>();
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("EDIT TEAM TITLE");
        TextDesc.text = LanguageManager.GetStringUI("Edit Team Desc");
        TextHelp.text = LanguageManager.GetStringUI("Edit Team Help");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        foreach (PrefabMedalSquad squad in arrayPrefabMedalSquad)
        {
            squad.ctr(this, engine);
        }
    }

    public void ChangeTeam(PrefabMedalSquad what)
    {
        List<string> names = new List<string>();
        foreach (Medal m in engine.pdb.getActiveMedals())
        {
            names.Add(m.nama);
        }
        // The slot is picked by the row's index, and the names are joined with commas, so active
        // medals named A and B are stored as "A,B".
        engine.pdb.arrayStringMedalTeam[what.index] = string.Join(",", names);
        what.ctr(this, engine);
    }

    public override void HidePopup()
    {
        // Deactivates the object directly instead of calling the base HidePopup.
        gameObject.SetActive(false);
    }
}
