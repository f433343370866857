/*
 * Shows a locked-feature message, either LockedInfo followed by a level number or any localized
 * key, through one shared open helper.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupFeatureLocked : _PopupParent
{
    public Text TextInfo;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup(int level)
    {
        open(LanguageManager.GetStringUI("LockedInfo") + level);
    }

    public void ShowPopup(string key)
    {
        open(LanguageManager.GetStringUI(key));
    }

    void open(string info)
    {
        OpenPopup();
        TextInfo.text = info;
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }
}
