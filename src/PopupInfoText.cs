/*
 * Shows a localized title and description, optionally with an icon and a watch-ads button for
 * refreshing side jobs. getInfo fills numbers into placeholders for a few description keys. When
 * no ad is ready, the ads button shows a floating notice and requests one; otherwise it closes the
 * popup and shows a reward ad tagged with its name.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupInfoText : _PopupParent
{
    public Text TextTitle, TextInfo;
    public Image ImageIcon;
    public GameObject ButtonClose, ButtonWatchAdsSideJob;
    public Text TextClose, TextWatchAdsSideJob;

    public void ShowPopup(string title, string desc)
    {
        OpenPopup();
        // The icon and the ads button are hidden on every open; the three-argument overload and
        // ShowButtonRefreshSideJob turn them back on afterwards.
        ImageIcon.gameObject.SetActive(false);
        ButtonWatchAdsSideJob.SetActive(false);
        TextTitle.text = LanguageManager.GetStringUI(title);
        TextInfo.text = getInfo(desc);
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }

    public void ShowPopup(string sprite, string title, string desc)
    {
        ShowPopup(title, desc);
        ImageIcon.gameObject.SetActive(true);
        ImageIcon.sprite = AssetManager.GetSprite(sprite);
    }

    string getInfo(string key)
    {
        PlayerDatabase pdb = engine.pdb;
        string info = LanguageManager.GetStringUI(key);
        if (key == "Refresh Side-Job Help")
        {
            // Minutes left is the cooldown minus the minutes since the last refresh; a cooldown of
            // 60 with now 1000 and last 980 gives 40.
            int minutesLeft = Tuning.maxCooldownButtonRefreshJob - (Misc.GetCurrentMinutes() - pdb.cooldownRefreshJob);
            info = info.Replace("aaa", minutesLeft.ToString());
        }
        else if (key == "infoDoubleEnemyGold")
        {
            // The current gold bonus is shown as the after value and half of it as the before
            // value; 1.5 gives 150 after and 75 before.
            float goldAfter = pdb.getMonsterGoldPlus() * 100f;
            info = info.Replace("NumbBefore", (goldAfter / 2f).ToString("0")).Replace("NumbAfter", goldAfter.ToString("0"));
        }
        else if (key == "infoDoubleATK")
        {
            // Attack is halved the same way, through double_evrac division and print.
            double_evrac atkAfter = pdb.getPlayerDamage();
            info = info.Replace("NumbBefore", (atkAfter / 2).print()).Replace("NumbAfter", atkAfter.print());
        }
        return info;
    }

    public void ShowButtonRefreshSideJob()
    {
        ButtonWatchAdsSideJob.SetActive(true);
        TextWatchAdsSideJob.text = LanguageManager.GetStringUI("WatchAdsSideJob");
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonWatchAdsSideJob")
        {
            if (!engine.googleManager.isRewardAdsAvailable())
            {
                engine.numberManager.ShowFloatingText(LanguageManager.GetStringUI("NoAds"), ButtonWatchAdsSideJob.transform.position);
                engine.googleManager.RequestRewardBasedVideo();
                return;
            }
            HidePopup();
            engine.googleManager.ShowRewardAds("WatchAdsSideJob");
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
