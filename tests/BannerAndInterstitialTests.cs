/*
 * Checks that the banner goes through GDT and is skipped in the Windows editor, and how AdMob and
 * GDT interstitials report.
 */
using System;
using Xunit;

public class BannerAndInterstitialTests : AdTest
{
    [Fact]
    public void ShowsAndHidesTheBanner()
    {
        TurnOn(false, true, false, false);
        GameCtrl.Instance.ShowBanner();
        GameCtrl.Instance.HideBanner();
        Assert.Equal("GDT: banner loaded and shown\nGDT: banner closed\n", output.ToString());
    }

    [Fact]
    public void NoBannerInTheWindowsEditor()
    {
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", "WindowsEditor");
        TurnOn(false, true, false, false);
        GameCtrl.Instance.ShowBanner();
        GameCtrl.Instance.HideBanner();
        // Nothing is logged, so neither call reaches the GDT stub.
        Assert.Empty(output.ToString());
    }

    [Fact]
    public void AdmobInterstitialShowsOnceLoaded()
    {
        TurnOn(true, true, false, false);
        GameCtrl.Instance.LoadInterstitial();
        Assert.True(GameCtrl.Instance.ShowInterstitial());
        // The show clears the loaded flag, so a second show without a new load gives false.
        Assert.False(GameCtrl.Instance.ShowInterstitial());
    }

    [Fact]
    public void GdtInterstitialIsShownButReportsFalse()
    {
        TurnOn(false, true, false, false);
        GameCtrl.Instance.LoadInterstitial();
        // GDT's ShowInterAd returns nothing, and false is reported though the ad played.
        Assert.False(GameCtrl.Instance.ShowInterstitial());
        Assert.Contains("GDT: interstitial played", output.ToString());
    }
}
