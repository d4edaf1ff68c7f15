/*
 * Runs the game without an engine: it builds the loading scene, sends Update until the active
 * scene becomes mainMenu, then builds the main menu's ad and purchase objects and replays each
 * command-line argument as a button press or an ad result. Awake, Start, OnValidate and Update run
 * only where SendMessage sends them, in the order sent.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Plays the engine's part: scenes, frames and button presses.
public static class Program
{
    public static LoadingScreen BuildLoadingScene()
    {
        new GameObject("Data").AddComponent<Data>().gameObject.SendMessage("Start");
        var loading = new GameObject("Loading");
        var screen = loading.AddComponent<LoadingScreen>();
        screen.LoadingText = loading.AddComponent<Text>();
        screen.SliderImg = loading.AddComponent<Image>();
        screen.maxtime = 1;
        loading.SendMessage("Awake");
        return screen;
    }

    public static void BuildMainMenu()
    {
        var menu = new GameObject("Ads");
        var ids = menu.AddComponent<AdsIds>();
        ids.chartboostId = "cb";
        ids.chartboostSignature = "sig";
        ids.adMobBanner = "banner";
        ids.adMobInterstitial = "inter";
        ids.unityAdsId = "unity";
        ids.purchaseIDController = new[] { new PurchaseID_Controller { purchaseID = "removeads" } };
        menu.AddComponent<VungleScript>().placementID = "vungle";
        menu.AddComponent<MyIAPManager>();
        menu.SendMessage("Awake");
        menu.SendMessage("OnValidate");
        var panel = new GameObject("Panel");
        // The panel starts inactive, so a granted reward shows as it turning active.
        panel.SetActive(false);
        new GameObject("Canvas").AddComponent<ShowAds>().rewardedPanel = panel;
    }

    public static void Main(string[] args)
    {
        var screen = BuildLoadingScene();
        // There is no frame limit: the loop ends only once an Update has loaded mainMenu, and
        // spins forever otherwise.
        while (SceneManager.GetActiveScene().name != "mainMenu")
        {
            screen.gameObject.SendMessage("Update");
        }
        // LoadingText is still readable after the scene change, because the stub only drops the
        // object from its scene list.
        Debug.Log("Loading " + screen.LoadingText.text + ", mainMenu loaded");
        BuildMainMenu();
        foreach (string step in args)
        {
            switch (step)
            {
                case "video": MyAdsHandler.Instance.WatchVideobtn(); break;
                case "video5": MyAdsHandler.Instance.WatchVideo5btn(); break;
                case "removeads": MyAdsHandler.Instance.RemoveAds(); break;
                // Any other argument must spell a ShowResult member exactly (Failed, Skipped or
                // Finished); Enum.Parse is case-sensitive and throws on anything else, such as
                // "finished".
                default: Advertisement.Close(Enum.Parse<ShowResult>(step)); break;
            }
        }
        Debug.Log("WatchVideoCounter " + PlayerPrefs.GetInt("WatchVideoCounter") + ", RemoveAds " + PlayerPrefs.GetInt("RemoveAds"));
    }
}
