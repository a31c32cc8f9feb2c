/*
 * Holds per-platform app IDs, keys and ad placement IDs for several third-party SDKs as public
 * fields of a Unity ScriptableObject, so Unity serializes the values into an asset that other code
 * can read from one place. Fields are grouped by SDK in regions, usually with separate Android and
 * iOS values. The class holds no logic.
 */
using UnityEngine;
/// <summary>
/// SDK-Editor Data
/// </summary>
public class SDKData : ScriptableObject
{
	public string appName;

	public string tdID;

	#region 常用广告SDK
	#region AdMob
	/// <summary>
	/// AdMob keeps one app ID plus banner, interstitial, rewarded video and native unit IDs for
	/// each platform.
	/// </summary>
	public string admobAndroidAppID;

	public string admobAndroidBannerID;

	public string admobAndroidInterstitialID;

	public string admobAndroidRewardVideoID;

	public string admobAndroidNatieID;

	public string admobIOSAppID;

	public string admobIOSBannerID;

	public string admobIOSInterstitialID;

	public string admobIOSRewardVideoID;

	public string admobIOSNatieID;
	#endregion

	#region MTA
	public string mtaAndroidAppKey;

	public string mtaIOSAppKey;
	#endregion

	#region Unity Ads
	/// <summary>
	/// Unity Ads needs only one game ID per platform.
	/// </summary>
	public string unityAdsAndroidGameId;

	public string unityAdsIOSGameId;
	#endregion

	#region GDT
	public string gadAPPID;

	public string gadBannerPosID;

    public string gadInterteristalPosID;

	/// <summary>
	/// The V2 banner and interstitial IDs sit alongside the originals rather than replacing them,
	/// and the iOS group has only the V2 variants of these two.
	/// </summary>
	public string gadBannerPosIDV2;

    public string gadInterteristalPosIDV2;

    public string gadRewardVideoPosID;

    public string gadSplashPosID;

    public string gadNativeExpressPosId;

    public string gadIOSAPPID;

    public string gadIOSInterPosIDV2;

    public string gadIOSBannerPosIDV2;

    public string gadIOSReweardVideoPosID;

    public string gadIOSNativeExpressPosID;

    #endregion
    #endregion

    #region  MTP SDK
    /// <summary>
    /// 帐号
    /// </summary>
    public int mtpGameId;

	/// <summary>
	/// 密钥
	/// </summary>
	public string mtpAppKey;
	#endregion

	#region  友盟 SDK
	public string umAndroidKey;

	public string umIOSKey;

	#endregion

	#region  Bugly SDK
	public string buglyAndroidId;
    public string buglyIOSId;
	#endregion

	#region YM
	/// <summary>
	/// The YM group has one platform-neutral set of IDs, unlike the TT group below, which repeats
	/// its app and code IDs for iOS.
	/// </summary>
	public string ymAppid;

	public string ymBannerId;

	public string ymInterImageId;

	public string ymInterVideoId;

	public string ymRewardVideoId;
	#endregion

	#region TT
	public string ttAppid;

	public string ttBannerCodeId;

	public string ttInterCodeId;

	public string ttRewardVideoCodeId;

	public string ttIOSAppid;

	public string ttIOSBannerCodeId;

	public string ttIOSInterCodeId;

	public string ttIOSRewardVideoCodeId;
	#endregion
}
