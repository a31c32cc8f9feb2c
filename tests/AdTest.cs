/*
 * Base for the ad tests. xUnit makes a new instance for each test, so the constructor resets
 * shared state first. Parallel runs are off because singletons, environment variables and Console
 * are process-wide.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as a new scene: new SDK singletons, Android, channel Other, console captured.
public class AdTest
{
    protected StringWriter output = new StringWriter();
    protected int rewardsPaid;

    public AdTest()
    {
        foreach (Type type in new[] { typeof(SDKManager), typeof(AdmobSDK), typeof(GdtSDK), typeof(TTSDK), typeof(UnityAdsSDK) })
        {
            // Clearing the private static field makes the next Instance build a fresh object, and
            // SDKManager's Awake then reloads SDKData; Main is not cleared, so only its channel is
            // reset.
            typeof(Singleton<>).MakeGenericType(type).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", null);
        Environment.SetEnvironmentVariable("UNITY_ADS_RESULT", null);
        Main.Instance.channelType = EChannelType.Other;
        Console.SetOut(output);
    }

    protected void TurnOn(bool admob, bool gdt, bool tt, bool unityAds)
    {
        // Only Android IDs are filled, so under IPhonePlayer every network reads as off; a null ID
        // means off.
        SDKManager.Instance.sdkData = new SDKData
        {
            admobAndroidAppID = admob ? "admob" : null,
            gadAPPID = gdt ? "gdt" : null,
            ttAppid = tt ? "tt" : null,
            unityAdsAndroidGameId = unityAds ? "unityads" : null
        };
    }

    protected void ShowRewardVideo()
    {
        GameCtrl.Instance.ShowRewardVideo(() => rewardsPaid++);
    }
}
