// Stand-in for the TT (ByteDance) ad SDK: plays no real ads, keeps the loaded video's reward and
// logs what it shows.
using System;
using UnityEngine;

namespace ByteDance.Union
{
    public enum AdOrientation
    {
        Vertical,
        Horizontal
    }
}

public class TTSDK : Singleton<TTSDK>
{
    private string rewardName;
    private int rewardAmount;

    public void LoadRewardVideoAd(string rewardName, int rewardAmount, ByteDance.Union.AdOrientation orientation)
    {
        this.rewardName = rewardName;
        this.rewardAmount = rewardAmount;
    }

    public bool IsRewardVideoReaday()
    {
        return rewardName != null;
    }

    public void ShowRewardVideo(Action onVideoPlayed)
    {
        Debug.Log("TT: rewarded video played, reward " + rewardName + " x" + rewardAmount);
        rewardName = null;
        onVideoPlayed();
    }
}
