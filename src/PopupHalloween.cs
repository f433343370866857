/*
 * Shows the Halloween event counts of pumpkins, candy and witch hats from HalloweenManager, and
 * has each reward prefab redraw itself with the engine.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupHalloween : _PopupParent
{
    public Text TextTitle;
    public Text TextPumpkin, TextCandy, TextWitchHat;
    public GameObject ButtonClose;
    /// <summary>
    /// These entries are filled in the inspector; no reward rows are created in code.
    /// </summary>
    public List<PrefabHalloweenReward> arrayPrefabHalloweenReward = new List<PrefabHalloweenReward>();

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("HALLOWEEN EVENT");
        RefreshUI();
    }

    public void RefreshUI()
    {
        TextPumpkin.text = HalloweenManager.getPumpkin().ToString();
        TextCandy.text = HalloweenManager.getCandy().ToString();
        TextWitchHat.text = HalloweenManager.getWitchHat().ToString();
        foreach (PrefabHalloweenReward reward in arrayPrefabHalloweenReward)
        {
            reward.ctr(engine);
        }
    }
}
