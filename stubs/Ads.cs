// Stand-in for the ad networks' SDKs: an ad ends only when the viewer calls Close.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

namespace UnityEngine.Advertisements
{
    public enum BannerPosition { TOP, BOTTOM }
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions { public Action<ShowResult> resultCallback; }

    public static class Advertisement
    {
        static string gameId;
        static ShowOptions showing;
        public static void Initialize(string id, bool testMode) => gameId = id;
        /// <summary>
        /// The placement is ignored here: the stub is ready whenever a non-empty game ID is set and
        /// no ad is open, whereas Unity Ads checks each placement.
        /// </summary>
        public static bool IsReady(string placement) => !string.IsNullOrEmpty(gameId) && showing == null;
        /// <summary>
        /// The stub only stores the options, and the result waits for Close, whereas Unity Ads
        /// plays the ad and calls resultCallback itself.
        /// </summary>
        public static void Show(string placement, ShowOptions options) { showing = options; Debug.Log("Unity ad shown: " + placement); }
        public static void Close(ShowResult result) { ShowOptions options = showing; showing = null; options?.resultCallback(result); }
    }
}

namespace ChartboostSDK
{
    public static class CBSettings
    {
        public static string appId, appSignature;
        public static void setAppId(string id, string signature) { appId = id; appSignature = signature; }
    }
}

public enum BannerSize { BANNER, SMART_BANNER }

public static class AdMob
{
    public static BannerPosition bannerPosition;
    public static BannerSize bannerSize;
    public static string bannerID, interstitialID;
    public static bool bannerDestroyed;
    public static void DestroyBanner() { bannerDestroyed = true; Debug.Log("AdMob banner destroyed"); }
}

public static class AppLovin
{
    public static bool incentInterstitialLoaded;
    public static bool IsIncentInterstitialReady() => incentInterstitialLoaded;
    public static void ShowRewardedInterstitial() { incentInterstitialLoaded = false; Debug.Log("AppLovin ad shown"); }
}

public static class Vungle
{
    static string playing;
    public static event Action<string, bool> adFinished;
    public static bool isAdvertAvailable(string placement) => !string.IsNullOrEmpty(placement) && playing == null;
    public static void playAd(string placement) { playing = placement; Debug.Log("Vungle ad playing: " + placement); }
    public static void Close(bool completed) { string placement = playing; playing = null; adFinished?.Invoke(placement, completed); }
}
