// Stand-in for the Unity Ads SDK: fetches its own ad, ready by the call after the one that finds
// none, and ends each show as the setting UNITY_ADS_RESULT says (Finished where it is unset).
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Finished,
        Skipped,
        Failed
    }
}

public class UnityAdsSDK : Singleton<UnityAdsSDK>
{
    private bool ready;
    private bool fetching;

    public bool AdsIsReady()
    {
        ready = ready || fetching;
        fetching = !ready;
        return ready;
    }

    public void ShowUnityAds(Action<UnityEngine.Advertisements.ShowResult> onShowEnded)
    {
        Enum.TryParse(Environment.GetEnvironmentVariable("UNITY_ADS_RESULT"), out UnityEngine.Advertisements.ShowResult result);
        ready = false;
        Debug.Log("UnityAds: rewarded video played, " + result);
        onShowEnded(result);
    }
}
