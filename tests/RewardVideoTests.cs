/*
 * Checks who serves a rewarded video for each channel and set of networks, that the reward is paid
 * once, and how Unity Ads results and a null callback are handled.
 */
using System;
using Xunit;

public class RewardVideoTests : AdTest
{
    [Fact]
    public void PaysTheRewardOnceAndLogsTheEvent()
    {
        TurnOn(false, true, false, false);
        GameCtrl.Instance.LoadRewardVideo();
        ShowRewardVideo();
        Assert.Equal(1, rewardsPaid);
        Assert.Contains("Umeng event: RewardVideo_GDT", output.ToString());
    }

    [Theory]
    [InlineData(EChannelType.GooglePlay, true, "AdMob")]
    [InlineData(EChannelType.Other, true, "TT")]
    [InlineData(EChannelType.Other, false, "AdMob")]
    public void ChannelAndNetworksPickWhoServes(EChannelType channel, bool gdtAndTT, string network)
    {
        Main.Instance.channelType = channel;
        // AdMob is always on, and GDT and TT switch together; GooglePlay picks AdMob, while Other
        // picks TT when it is on and AdMob otherwise.
        TurnOn(true, gdtAndTT, gdtAndTT, false);
        GameCtrl.Instance.LoadRewardVideo();
        ShowRewardVideo();
        Assert.Equal(1, rewardsPaid);
        Assert.StartsWith(network + ": rewarded video played", output.ToString());
    }

    [Fact]
    public void AdmobWithNoVideoFallsThroughToUnityAds()
    {
        Main.Instance.channelType = EChannelType.GooglePlay;
        TurnOn(true, false, false, true);
        // AdMob has nothing loaded. The Unity Ads stub answers false to its first AdsIsReady query
        // and true after that, so only the second show pays.
        ShowRewardVideo();
        Assert.Equal(0, rewardsPaid);
        Assert.Contains("广告还没准备好", output.ToString());
        ShowRewardVideo();
        Assert.Equal(1, rewardsPaid);
        Assert.Contains("Umeng event: RewardVideo_UnityAds", output.ToString());
    }

    [Theory]
    [InlineData("Skipped")]
    [InlineData("Failed")]
    public void UnityAdsNotFinishedPaysNothing(string result)
    {
        Environment.SetEnvironmentVariable("UNITY_ADS_RESULT", result);
        TurnOn(false, true, false, true);
        // Primes the stub: this query returns false but makes the next one true.
        UnityAdsSDK.Instance.AdsIsReady();
        ShowRewardVideo();
        Assert.Equal(0, rewardsPaid);
        Assert.Contains("广告播放失败", output.ToString());
    }

    [Fact]
    public void UnityAdsFinishedWithNoCallbackDoesNotThrow()
    {
        TurnOn(false, true, false, true);
        UnityAdsSDK.Instance.AdsIsReady();
        // UNITY_ADS_RESULT is unset, so the stub's TryParse leaves the default, Finished; a null
        // callback must not throw on that path.
        GameCtrl.Instance.ShowRewardVideo(null);
        Assert.Contains("Finished", output.ToString());
    }
}
