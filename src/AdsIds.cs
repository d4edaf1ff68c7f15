/*
 * Copies inspector-set ad and purchase IDs into static fields on AdMob and MyIAPManager and starts
 * Unity Ads when the object awakes, while the Chartboost ID and signature are pushed whenever
 * inspector values change or load.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsIds : MonoBehaviour
{
    public BannerPosition bannerPosition;
    public BannerSize bannerSize;

    public string chartboostId;
    public string chartboostSignature;
    public string adMobBanner;
    public string adMobInterstitial;
    public string unityAdsId;
    public PurchaseID_Controller[] purchaseIDController;

    void OnValidate()
    {
        ChartboostSDK.CBSettings.setAppId(chartboostId, chartboostSignature);
    }

    void Awake()
    {
        AdMob.bannerPosition = bannerPosition;
        AdMob.bannerSize = bannerSize;

        // The second argument turns Unity Ads test mode off, so live ads are requested.
        Advertisement.Initialize(unityAdsId, false);

        MyIAPManager.purchaseIDController = purchaseIDController;

        AdMob.bannerID = adMobBanner;
        AdMob.interstitialID = adMobInterstitial;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
