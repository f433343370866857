/*
 * Wraps Google Play Games sign-in and achievements, plus AdMob banner and rewarded video ads,
 * behind one scene singleton. Awake registers the reward callbacks. AdmobAuthenticate must run
 * before a banner can be shown. ShowRewardAds records which reward was asked for, so GiveReward
 * can apply it to the player's data and save. GiveReward is reached either directly or from the
 * ad's reward event. Setting disableAllAds turns every reward request into an instant grant and
 * suppresses the banner.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;
using GooglePlayGames;

public class GoogleManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so it is null until this component has awoken and then points to the
    /// latest instance.
    /// </summary>
    public static GoogleManager sharedGoogleManager;
    [NonSerialized]
    public Engine engine;
    [NonSerialized]
    public PrefabMedalSquad activePrefabMedalSquad;
    public bool disableAllAds;
    public string appId = "ca-app-pub-maidheroes";
    public string rewardAdUnitId = "ca-app-pub-maidheroes/reward";
    public string bannerAdUnitId = "ca-app-pub-maidheroes/banner";

    BannerView bannerView;
    string rewardWhat;

    void Awake()
    {
        sharedGoogleManager = this;
        // The reward event applies the pending reward, and closing an ad requests the next video
        // so one is loaded for the following request.
        RewardBasedVideoAd.Instance.OnAdRewarded += HandleRewardBasedVideoRewarded;
        RewardBasedVideoAd.Instance.OnAdClosed += (sender, args) => RequestRewardBasedVideo();
    }

    public void AuthenticateGPGS()
    {
        PlayGamesPlatform.Activate();
    }

    public void LoginGooglePlay()
    {
        PlayGamesPlatform.Instance.Authenticate(success => Debug.Log("Google Play login = " + success));
    }

    public void achievementUnlock(string id, bool showPopup)
    {
        // Reporting full progress unlocks the achievement; the callback ignores whether the report
        // succeeded.
        PlayGamesPlatform.Instance.ReportProgress(id, 100.0, success => { });
    }

    public void achievementIncrement(string id)
    {
        PlayGamesPlatform.Instance.IncrementAchievement(id, 1, success => { });
    }

    public void AdmobAuthenticate()
    {
        MobileAds.Initialize(appId);
        bannerView = new BannerView(bannerAdUnitId, AdSize.Banner, AdPosition.Bottom);
        RequestRewardBasedVideo();
    }

    public void RequestRewardBasedVideo()
    {
        RewardBasedVideoAd.Instance.LoadAd(new AdRequest.Builder().Build(), rewardAdUnitId);
    }

    public bool isRewardAdsAvailable()
    {
        // With ads disabled this reports true, so the reward is offered and ShowRewardAds then
        // grants it without a video.
        return disableAllAds || RewardBasedVideoAd.Instance.IsLoaded();
    }

    public void ShowRewardAds(string what)
    {
        // Stored before showing because the reward arrives later through
        // HandleRewardBasedVideoRewarded, which reads this field to know what to grant.
        rewardWhat = what;
        if (disableAllAds)
        {
            GiveReward();
        }
        else
        {
            RewardBasedVideoAd.Instance.Show();
        }
    }

    void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        GiveReward();
    }

    void GiveReward()
    {
        // Dispatches on the string set by ShowRewardAds; an unmatched string grants nothing, but
        // the game is still saved. ads_double_attack and ads_double_gold get second stamps that
        // PlayerDatabase compares against ad durations, while DailyOffer stores a DateTime file
        // time.
        PlayerDatabase pdb = engine.pdb;
        if (rewardWhat == "DiamondAds")
        {
            pdb.shopCooldownWatchVideo = Misc.GetCurrentSeconds();
            engine.AddDiamond(Tuning.rewardWatchVideo);
            engine.numberManager.ShowNumberIcon("UI/ui_diamond", "+" + Tuning.rewardWatchVideo, engine.ButtonWatchDiamond.transform.position);
        }
        else if (rewardWhat == "ATKAds")
        {
            pdb.ads_double_attack = Misc.GetCurrentSeconds();
            // Recalculated at once because the new stamp makes GetIsAtkAdsActive true, which
            // doubles attack.
            pdb.CalculateNewAttack();
            engine.RefreshDamageText();
        }
        else if (rewardWhat == "GoldAds")
        {
            pdb.ads_double_gold = Misc.GetCurrentSeconds();
        }
        else if (rewardWhat == "DailyOffer")
        {
            pdb.dailyOfferSavedtime = DateTime.Now.ToFileTime();
            engine.AddDiamond(Tuning.rewardWatchVideo);
            engine.numberManager.ShowNumberIcon("UI/ui_diamond", "+" + Tuning.rewardWatchVideo, engine.ButtonDailyOffer.transform.position);
            engine.RefreshButtonTopLeft();
        }
        else if (rewardWhat == "Unlock Medal Team")
        {
            // Relies on activePrefabMedalSquad having been set before the ad was requested.
            activePrefabMedalSquad.unlockThis();
        }
        else if (rewardWhat == "WatchAdsSideJob")
        {
            JobManager.sharedJobManager.tempRefreshJob.funcRefreshJob();
        }
        engine.bossManager.SaveGame(0);
    }

    public void ShowBannerAds()
    {
        if (!disableAllAds && bannerView != null)
        {
            bannerView.Show();
        }
    }

    public void HideBannerAds()
    {
        if (bannerView != null)
        {
            bannerView.Hide();
        }
    }
}
