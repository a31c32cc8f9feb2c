using UnityEngine;

/// <summary>
/// Loads the SDKData asset; a network is on when its app ID for this platform is set there.
/// </summary>
public class SDKManager : Singleton<SDKManager>
{
    public SDKData sdkData;

    public bool Admob
    {
        get { return IsSet(sdkData.admobAndroidAppID, sdkData.admobIOSAppID); }
    }

    public bool Gad
    {
        get { return IsSet(sdkData.gadAPPID, sdkData.gadIOSAPPID); }
    }

    public bool TT
    {
        get { return IsSet(sdkData.ttAppid, sdkData.ttIOSAppid); }
    }

    public bool UnityAds
    {
        get { return IsSet(sdkData.unityAdsAndroidGameId, sdkData.unityAdsIOSGameId); }
    }

    void Awake()
    {
        sdkData = Resources.Load<SDKData>("SDKData");
    }

    private bool IsSet(string androidID, string iosID)
    {
        return !string.IsNullOrEmpty(Application.platform == RuntimePlatform.IPhonePlayer ? iosID : androidID);
    }
}
