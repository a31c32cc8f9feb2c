/*
 * Checks which networks the shipped SDKData asset turns on, per platform.
 */
using System;
using Xunit;

public class SDKManagerTests : AdTest
{
    [Fact]
    public void TheShippedAssetTurnsOnEveryNetwork()
    {
        SDKManager manager = SDKManager.Instance;
        Assert.True(manager.Admob && manager.Gad && manager.TT && manager.UnityAds);
    }

    [Fact]
    public void IPhoneReadsTheIOSIDs()
    {
        Environment.SetEnvironmentVariable("UNITY_PLATFORM", "IPhonePlayer");
        // Only the GDT iOS ID is set here, so the asset's AdMob iOS ID is expected to be empty.
        SDKManager.Instance.sdkData.gadIOSAPPID = "gdt";
        Assert.False(SDKManager.Instance.Admob);
        Assert.True(SDKManager.Instance.Gad);
    }
}
