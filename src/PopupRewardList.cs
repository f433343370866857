/*
 * Lists rewards in a popup, one row per reward, and is reached through a static reference set in
 * Awake. Each call clears the previous rows and creates new ones from the PrefabReward prefab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupRewardList : _PopupParent
{
    public Text TextTitle;
    public GameObject ContentReward;
    public GameObject ButtonClose;
    public Text TextClose;
    public static PopupRewardList sharedPopupRewardList;

    void Awake()
    {
        // This holds whichever instance woke up last.
        sharedPopupRewardList = this;
    }

    public void ShowPopup(string title, List<objectReward> rewards)
    {
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI(title);
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        foreach (Transform row in ContentReward.transform)
        {
            // Destroy takes effect after the current frame's update, so the old rows leave only
            // after the new ones have been added.
            Destroy(row.gameObject);
        }
        foreach (objectReward reward in rewards)
        {
            GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabReward"));
            prefabInstance.transform.SetParent(ContentReward.transform);
            // The scale is reset to 1 after the row is parented under the reward content.
            prefabInstance.transform.localScale = new Vector3(1, 1, 1);
            prefabInstance.GetComponent<PrefabReward>().ctr(reward);
        }
    }
}
