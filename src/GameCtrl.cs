/*
 * Routes the game's ad requests to whichever ad SDK is switched on, choosing among Admob, TT, GDT
 * and Unity Ads from the SDKManager flags and the channel type on Main. A reward-video request
 * stores the caller's callback in one shared field, then tries providers in a fixed order. The
 * provider that reports a completed view invokes the callback and clears it. Loading and showing
 * are separate steps, so LoadRewardVideo and LoadInterstitial must run ahead of the show calls for
 * a provider to be ready.
 */
using UnityEngine;
using admob;

public class GameCtrl : Singleton<GameCtrl>
{
    /// <summary>
    /// Holds only the latest caller, so a second ShowRewardVideo before the first ad finishes
    /// replaces it and only the newer callback runs.
    /// </summary>
    private RewardVideoCallBack rewardVideoCallBack = null;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void ShowRewardVideo(RewardVideoCallBack callback)
    {
        rewardVideoCallBack = callback;
        // GooglePlay builds go straight to Admob, whatever the SDK flags say.
        if(Main.Instance.channelType == EChannelType.GooglePlay)
        {
            ShowAdmobVideo();
            return;
        }
        // Preference order is TT if enabled and loaded, then GDT, then Admob, and GDT falls back
        // to Unity Ads when its video is not ready.
        if (SDKManager.Instance.TT && TTSDK.Instance.IsRewardVideoReaday())
        {
            TTSDK.Instance.ShowRewardVideo(delegate{
                // Cleared after invoking, so a later callback from the same or another provider
                // finds null and grants nothing more.
                rewardVideoCallBack?.Invoke();
                rewardVideoCallBack = null;
            });
        }
        else if (SDKManager.Instance.Gad)
        {
            if (GdtSDK.Instance.IsRewardVideoReady())
            {
                GdtSDK.Instance.ShowRewardVideoAd(delegate {
                    rewardVideoCallBack?.Invoke();
                    rewardVideoCallBack = null;

                    UmengSDK.Instance.Event("RewardVideo_GDT");
                });
            }
            else
            {
                ShowUnityVideoAds();
            }
        }
        else
        {
            ShowAdmobVideo();
        }
    }

    private void ShowUnityVideoAds()
    {
        // When UnityAds is off, nothing is shown, no tip appears and the stored callback stays
        // set.
        if(SDKManager.Instance.UnityAds)
        {
            if(UnityAdsSDK.Instance.AdsIsReady())
            {
                // Only Finished grants the reward, while Skipped and Failed both show the same tip
                // for 2 seconds and leave the callback stored.
                UnityAdsSDK.Instance.ShowUnityAds(showResult =>
                {
                    // Handle result
                    switch (showResult)
                    {
                        case UnityEngine.Advertisements.ShowResult.Finished:
                            rewardVideoCallBack?.Invoke();
                            rewardVideoCallBack = null;
                            UmengSDK.Instance.Event("RewardVideo_UnityAds");
                            break;
                        case UnityEngine.Advertisements.ShowResult.Skipped:
                            UIManager.Instance.GetPanel<MessageTipUI>("MessageTipUI").ShowTip("广告播放失败", 2f);
                            break;
                        case UnityEngine.Advertisements.ShowResult.Failed:
                            UIManager.Instance.GetPanel<MessageTipUI>("MessageTipUI").ShowTip("广告播放失败", 2f);
                            break;
                    }
                });
            }
            else
            {
                UIManager.Instance.GetPanel<MessageTipUI>("MessageTipUI").ShowTip("广告还没准备好", 2f);
            }
        }

    }

    private void ShowAdmobVideo()
    {
        // The listener receives Admob events. Only onRewarded on the reward-video type pays out,
        // and an event for any other ad type falls through to Unity Ads.
        AdmobSDK.Instance.ShowRewardVideo((adType, cbString) =>
        {
            if (adType == EAdmobType.RewardBasedVideo)
            {
                if(cbString == AdmobEvent.onRewarded)
                {
                    UmengSDK.Instance.Event("RewardVideo_Admob");
                    rewardVideoCallBack?.Invoke();
                    rewardVideoCallBack = null;
                }
            }
            else
            {
                ShowUnityVideoAds();
            }
        });
    }


    /// <summary>
    /// Each enabled provider is preloaded on its own, skipping any that already holds a ready
    /// video.
    /// </summary>
    public void LoadRewardVideo()
    {
        if(SDKManager.Instance.Admob)
        {
            if(!AdmobSDK.Instance.IsRewardVideoReady())
            {
                AdmobSDK.Instance.LoadRewardVideo();
            }
        }
        if(SDKManager.Instance.Gad)
        {
            if(!GdtSDK.Instance.IsRewardVideoReady())
            {
                GdtSDK.Instance.LoadReardVideoAd(false);
            }
        }
        if(SDKManager.Instance.TT)
        {
            if(!TTSDK.Instance.IsRewardVideoReaday())
            {
                TTSDK.Instance.LoadRewardVideoAd("提示", 1, ByteDance.Union.AdOrientation.Vertical);
            }
        }
    }

    /// <summary>
    /// When Admob is enabled its state alone decides, then GDT's. TT or Unity Ads only count when
    /// neither is enabled.
    /// </summary>
    public bool IsRewardVideoReady()
    {
        if(SDKManager.Instance.Admob)
        {
            return AdmobSDK.Instance.IsRewardVideoReady();
        }
        else if(SDKManager.Instance.Gad)
        {
            return GdtSDK.Instance.IsRewardVideoReady();
        }
        return (SDKManager.Instance.TT && TTSDK.Instance.IsRewardVideoReaday()) || (SDKManager.Instance.UnityAds && UnityAdsSDK.Instance.AdsIsReady());
    }

    public void ShowBanner()
    {
        // Banner calls are skipped when running in the Windows editor.
        if(Application.platform!= RuntimePlatform.WindowsEditor)
        {
            if(SDKManager.Instance.Gad)
            {
                GdtSDK.Instance.LoadAndShowBanner();
            }
        }
        
    }

    public void HideBanner()
    {
        if (Application.platform != RuntimePlatform.WindowsEditor)
        {
            if(SDKManager.Instance.Gad)
            {
                GdtSDK.Instance.CloseBannerAdView();
            }
        }
    }

    /// <summary>
    /// Returns Admob's result, while the GDT path shows its ad but still returns false.
    /// </summary>
    public bool ShowInterstitial()
    {
        if(SDKManager.Instance.Admob)
        {
            return AdmobSDK.Instance.ShowInterstitial();
        }
        else if(SDKManager.Instance.Gad)
        {
            GdtSDK.Instance.ShowInterAd();
        }
        return false; 
    }

    public void LoadInterstitial()
    {
        if (SDKManager.Instance.Admob)
        {
            AdmobSDK.Instance.LoadInterstitial();
        }
        else if (SDKManager.Instance.Gad)
        {
            GdtSDK.Instance.LoadInterAd(false);
        }
    }

    public delegate void RewardVideoCallBack();
}
