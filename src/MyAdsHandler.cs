/*
 * A lazily created singleton that shows a rewarded video from the first ready of three ad
 * networks, tried in a fixed order. Static flags record which reward button started the video, and
 * Watched5Video and Watched1Video clear them when called. A WatchVideoCounter kept in PlayerPrefs
 * counts progress towards five videos and wraps to zero.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class MyAdsHandler
{
    private MyAdsHandler() { }
    static MyAdsHandler instance;
    static int numberofWatchVideo = 5;
    MyIAPManager iap;
    public static MyAdsHandler Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MyAdsHandler();

            }
            return instance;
        }
    }

    static int counter;
    //Trigger variables
    public static bool is5Video;
    public static bool is1Video;


    //WatchvideoButton
    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // Only the Unity Ads branch registers HandleShowResult as its callback.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else if (AppLovin.IsIncentInterstitialReady())
        {
            AppLovin.ShowRewardedInterstitial();
        }
        else if (Vungle.isAdvertAvailable(VungleScript.vunglePlacementID))
        {
            Vungle.playAd(VungleScript.vunglePlacementID);
            VungleScript.rewardedAd = true;
            AppController.adShowing = true;
            // Pauses gameplay and mutes all audio while the Vungle ad plays.
            Time.timeScale = 0;
            AudioListener.volume = 0;
        }
    }
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Only a finished view grants the reward; skipped and failed views just log.
                Data.RewardedAdWatched();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
    public void WatchVideo5btn()
    {
        is5Video = true;
        ShowRewardedAd();
    }
    public static void Watched5Video()
    {
        is5Video = false;

        PlayerPrefs.SetInt("WatchVideoCounter", PlayerPrefs.GetInt("WatchVideoCounter") + 1);

        // counter holds the videos still needed: stored count 3 gives 2, while reaching 5 sets
        // counter back to 5 and resets the stored count to 0.
        counter = numberofWatchVideo - PlayerPrefs.GetInt("WatchVideoCounter");

        if (PlayerPrefs.GetInt("WatchVideoCounter") == numberofWatchVideo)
        {
            counter = numberofWatchVideo;
        }

        if (PlayerPrefs.GetInt("WatchVideoCounter") >= numberofWatchVideo)
        {
            PlayerPrefs.SetInt("WatchVideoCounter", 0);
            Debug.Log("inside WatchVideoCounter");
        }
    }
    public void WatchVideobtn()
    {
        ShowRewardedAd();
        is1Video = true;
    }
    public static void Watched1Video()
    {

        is1Video = false;
    }
    public void RemoveAds()
    {
        if (iap == null)
        {
            // Looks up the scene's manager once and caches it for later calls.
            iap = GameObject.FindObjectOfType<MyIAPManager>();
        }
        iap.BuyProductID(MyIAPManager.purchaseIDController[0].purchaseID, 0);
    }

}
