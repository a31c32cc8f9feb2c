// Stand-in for the AdMob SDK: plays no real ads, keeps whether an ad is loaded and logs what it shows.
using System;
using UnityEngine;

namespace admob
{
    public static class AdmobEvent
    {
        public const string onAdOpened = "onAdOpened";
        public const string onRewarded = "onRewarded";
        public const string onAdClosed = "onAdClosed";
        public const string onAdFailedToLoad = "onAdFailedToLoad";
    }

    public enum EAdmobType
    {
        None,
        RewardBasedVideo
    }
}

public class AdmobSDK : Singleton<AdmobSDK>
{
    private bool rewardVideoLoaded;
    private bool interstitialLoaded;

    public void LoadRewardVideo()
    {
        // The video is marked loaded at once here, while a real AdMob rewarded-video load finishes
        // only after a network request and can fail.
        rewardVideoLoaded = true;
    }

    public bool IsRewardVideoReady()
    {
        return rewardVideoLoaded;
    }

    public void ShowRewardVideo(Action<admob.EAdmobType, string> callback)
    {
        if (!rewardVideoLoaded)
        {
            callback(admob.EAdmobType.None, admob.AdmobEvent.onAdFailedToLoad);
            return;
        }
        rewardVideoLoaded = false;
        Debug.Log("AdMob: rewarded video played");
        callback(admob.EAdmobType.RewardBasedVideo, admob.AdmobEvent.onAdOpened);
        callback(admob.EAdmobType.RewardBasedVideo, admob.AdmobEvent.onRewarded);
        callback(admob.EAdmobType.RewardBasedVideo, admob.AdmobEvent.onAdClosed);
    }

    public void LoadInterstitial()
    {
        interstitialLoaded = true;
    }

    public bool ShowInterstitial()
    {
        if (!interstitialLoaded)
        {
            return false;
        }
        interstitialLoaded = false;
        Debug.Log("AdMob: interstitial played");
        return true;
    }
}
