using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupRewardList : ClickableGenericButton
{
    public Engine engine;
    public Text TextTitle;
    public GameObject ContentReward;
    public GameObject ButtonClose;
    public Text TextClose;
    public static PopupRewardList sharedPopupRewardList;

    void Awake()
    {
        sharedPopupRewardList = this;
    }

    public void ShowPopup(string title, List<objectReward> rewards)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
        TextTitle.text = LanguageManager.GetStringUI(title);
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        foreach (Transform row in ContentReward.transform)
        {
            Destroy(row.gameObject);
        }
        foreach (objectReward reward in rewards)
        {
            GameObject prefabInstance = Instantiate(Resources.Load<GameObject>("Prefabs/PrefabReward"));
            prefabInstance.transform.SetParent(ContentReward.transform);
            prefabInstance.transform.localScale = new Vector3(1, 1, 1);
            prefabInstance.GetComponent<PrefabReward>().ctr(reward);
        }
    }

    public void HidePopup()
    {
        gameObject.SetActive(false);
        engine.TherePopup = false;
        engine.BlackScreenPopup.SetActive(false);
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonClose")
        {
            HidePopup();
            SoundManager.playAudio("sfxClick");
        }
    }
}
