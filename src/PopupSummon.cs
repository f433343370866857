/*
 * Summons a random guardian the player does not own yet, paid for in rebirth tokens. The popup
 * opens to show the guardian only when the summon went through.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupSummon : _PopupParent
{
    public Text TextTitle, TextName, TextDesc;
    public Image ImageGuardian;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup()
    {
        PlayerDatabase pdb = engine.pdb;
        double_evrac cost = pdb.getCostSummonGuardian();
        List<Guardian.EnumGuardianType> notOwned = new List<Guardian.EnumGuardianType>();
        // Guardian types are the enum values 0 to maxGuardian - 1, and each one with no owned
        // match is a candidate.
        for (int i = 0; i < Guardian.maxGuardian; i++)
        {
            Guardian.EnumGuardianType type = (Guardian.EnumGuardianType)i;
            if (!pdb.ArrayGuardian.Exists(g => g.guardianType == type))
            {
                notOwned.Add(type);
            }
        }
        // If tokens are short or every type is already owned, the method returns before any change
        // and without opening the popup.
        if (pdb.playerRebirthToken < cost || notOwned.Count == 0)
        {
            return;
        }
        pdb.playerRebirthToken -= cost;
        // The int overload of Random.Range excludes its maximum, so with three candidates the
        // index is 0, 1 or 2.
        Guardian guardian = new Guardian(notOwned[Random.Range(0, notOwned.Count)]);
        pdb.ArrayGuardian.Add(guardian);
        pdb.CalculateNewAttack();
        engine.RefreshAllMedalPrefab();
        engine.RefreshTabGuardian();
        // The save happens before the popup opens, so the new guardian is stored whether or not
        // the popup is ever closed.
        BossManager.sharedBossManager.SaveGame(0);

        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("Guardian");
        TextName.text = guardian.getGuardianName();
        TextDesc.text = guardian.getGuardianDesc();
        ImageGuardian.sprite = AssetManager.GetSprite(guardian.SpriteName);
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }
}
