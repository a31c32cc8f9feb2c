/*
 * Checks which networks LoadRewardVideo loads and whose readiness IsRewardVideoReady reports.
 */
using Xunit;

public class PreloadTests : AdTest
{
    [Fact]
    public void LoadMakesAVideoReady()
    {
        TurnOn(true, true, true, false);
        Assert.False(GameCtrl.Instance.IsRewardVideoReady());
        GameCtrl.Instance.LoadRewardVideo();
        Assert.True(GameCtrl.Instance.IsRewardVideoReady());
    }

    [Fact]
    public void LoadsOnlyTheNetworksThatAreOn()
    {
        TurnOn(false, false, true, false);
        GameCtrl.Instance.LoadRewardVideo();
        Assert.True(TTSDK.Instance.IsRewardVideoReaday());
        Assert.False(AdmobSDK.Instance.IsRewardVideoReady());
        Assert.False(GdtSDK.Instance.IsRewardVideoReady());
    }

    [Fact]
    public void ReadinessIsAdmobsWhenItIsOn()
    {
        // GDT is loaded before any network is on, so readiness depends only on what TurnOn sets.
        GdtSDK.Instance.LoadReardVideoAd(false);
        TurnOn(true, true, false, false);
        // With AdMob on, its unloaded state decides even though GDT holds a video.
        Assert.False(GameCtrl.Instance.IsRewardVideoReady());
        TurnOn(false, true, false, false);
        Assert.True(GameCtrl.Instance.IsRewardVideoReady());
    }
}
