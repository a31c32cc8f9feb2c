// Stand-in for the GDT ad SDK: plays no real ads, keeps whether an ad is loaded and logs what it
// shows. The flag that the loads take is not used here.
using System;
using UnityEngine;

public class GdtSDK : Singleton<GdtSDK>
{
    private bool rewardVideoLoaded;
    private bool interAdLoaded;

    public void LoadReardVideoAd(bool autoShow)
    {
        rewardVideoLoaded = true;
    }

    public bool IsRewardVideoReady()
    {
        return rewardVideoLoaded;
    }

    public void ShowRewardVideoAd(Action onVideoPlayed)
    {
        rewardVideoLoaded = false;
        Debug.Log("GDT: rewarded video played");
        onVideoPlayed();
    }

    public void LoadAndShowBanner()
    {
        Debug.Log("GDT: banner loaded and shown");
    }

    public void CloseBannerAdView()
    {
        Debug.Log("GDT: banner closed");
    }

    public void LoadInterAd(bool autoShow)
    {
        interAdLoaded = true;
    }

    public void ShowInterAd()
    {
        if (interAdLoaded)
        {
            interAdLoaded = false;
            Debug.Log("GDT: interstitial played");
        }
    }
}
