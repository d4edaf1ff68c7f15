using UnityEngine;

public class Data : MonoBehaviour
{
    void Start()
    {
        // Keeps this object alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    public static void CoinsAddition(int coins)
    {
        Debug.Log(coins + " Coins Added");
    }

    public static void UnlockAllPurchased()
    {
        RemoveAdsPurchased();
        Debug.Log("Unlock All Purchased");
    }

    public static void RemoveAdsPurchased()
    {
        // Saved immediately so ads stay off after a restart or crash.
        PlayerPrefs.SetInt("RemoveAds", 1);
        PlayerPrefs.Save();

        AdMob.DestroyBanner();
        Debug.Log("Remove Ads Purchased");
    }

    public static void RewardedAdWatched()
    {
        Debug.Log("Reward Received");

        // There is no coin system in the template, but you could call the CoinsAddition() method here to give some reward
        GameObject.Find("Canvas").GetComponent<ShowAds>().EnableRewarded();
    }

    void Update()
    {
    }
}
