using UnityEngine;
using UnityEngine.UI;

public class PopupRewardList : ClickableGenericButton
{
    public Engine engine;
    public GameObject ButtonClose;
    public static PopupRewardList sharedPopupRewardList;

    void Awake()
    {
        sharedPopupRewardList = this;
    }

    public void ShowPopup(string title, System.Collections.Generic.List<objectReward> rewards)
    {
        gameObject.SetActive(true);
        engine.TherePopup = true;
        engine.BlackScreenPopup.SetActive(true);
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
        }
    }
}
