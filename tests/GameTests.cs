/*
 * Checks the loading, ad reward, ad fallback and purchase flows against the in-memory stubs. xUnit
 * builds a new instance for each test, so the constructor runs first every time: it empties the
 * scene list of objects not kept, clears PlayerPrefs and rebuilds the main menu.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    readonly GameObject panel;

    public GameTests()
    {
        SceneManager.LoadScene("test");
        PlayerPrefs.DeleteAll();
        Program.BuildMainMenu();
        panel = GameObject.Find("Panel");
    }

    [Fact]
    public void LoadingScreen()
    {
        // From here on, the stub's deltaTime is 0, so the checks below hold only if loading
        // progress does not advance by scaled time.
        Time.timeScale = 0;
        var screen = Program.BuildLoadingScene();
        for (int frame = 1; SceneManager.GetActiveScene().name != "mainMenu"; frame++)
        {
            screen.gameObject.SendMessage("Update");
            // Frame 21 is expected at the halfway mark, with the text reading 50 % and fillAmount
            // at 0.5 to three decimal places.
            if (frame == 21)
            {
                Assert.Equal("50 %", screen.LoadingText.text);
                Assert.Equal(0.5f, screen.SliderImg.fillAmount, 3);
            }
        }
        Assert.Equal("99 %", screen.LoadingText.text);
        // Data outlives the scene change while Loading is dropped, which in the stub means only
        // Data was passed to DontDestroyOnLoad.
        Assert.NotNull(GameObject.Find("Data"));
        Assert.Null(GameObject.Find("Loading"));
    }

    [Fact]
    public void AdsIdsHandsItsIdsOn()
    {
        Assert.Equal("banner inter sig", AdMob.bannerID + " " + AdMob.interstitialID + " " + ChartboostSDK.CBSettings.appSignature);
        // The stub reports ready only if the menu build initialized Advertisement with a non-empty
        // ID.
        Assert.True(Advertisement.IsReady("rewardedVideo"));
        Assert.Equal("removeads", MyIAPManager.purchaseIDController[0].purchaseID);
    }

    [Fact]
    public void OnlyAFinishedVideoIsRewarded()
    {
        MyAdsHandler.Instance.WatchVideobtn();
        // Close hands the result to the stored callback: Skipped must leave the panel hidden,
        // while Finished must show it and clear is1Video.
        Advertisement.Close(ShowResult.Skipped);
        Assert.False(panel.activeSelf);
        MyAdsHandler.Instance.WatchVideobtn();
        Advertisement.Close(ShowResult.Finished);
        Assert.True(panel.activeSelf);
        Assert.False(MyAdsHandler.is1Video);
    }

    [Fact]
    public void FiveVideoBonus()
    {
        for (int watched = 1; watched <= 5; watched++)
        {
            MyAdsHandler.Instance.WatchVideo5btn();
            Advertisement.Close(ShowResult.Finished);
            // The counter wraps every five videos, so it reads 1, 2, 3, 4 and then 0 once the
            // fifth video has played.
            Assert.Equal(watched % 5, PlayerPrefs.GetInt("WatchVideoCounter"));
        }
    }

    [Fact]
    public void FallsBackToAppLovinThenVungle()
    {
        // With an empty game ID, Unity Ads is never ready, so the first press should use
        // AppLovin's loaded ad and the second, with AppLovin spent, should use Vungle.
        Advertisement.Initialize("", false);
        AppLovin.incentInterstitialLoaded = true;
        MyAdsHandler.Instance.WatchVideobtn();
        Assert.False(AppLovin.incentInterstitialLoaded);
        MyAdsHandler.Instance.WatchVideobtn();
        // A sum of 0 means both time scale and volume were zeroed while Vungle plays, and
        // Close(true) restores both to 1, giving 2.
        Assert.Equal(0, Time.timeScale + AudioListener.volume);
        Vungle.Close(true);
        Assert.Equal(2, Time.timeScale + AudioListener.volume);
        Assert.True(panel.activeSelf);
    }

    [Fact]
    public void RemoveAdsNeedsAPaidPurchase()
    {
        MyAdsHandler.Instance.RemoveAds();
        Assert.False(AdMob.bannerDestroyed);
        // The stub's Buy succeeds only for a product paid first, and it consumes that payment.
        UnityEngine.Purchasing.Store.Pay("removeads");
        MyAdsHandler.Instance.RemoveAds();
        Assert.Equal(1, PlayerPrefs.GetInt("RemoveAds"));
        Assert.True(AdMob.bannerDestroyed);
    }
}
