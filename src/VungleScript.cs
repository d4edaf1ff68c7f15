/*
 * Publishes the placement ID statically on Awake and listens for Vungle's finish event, which
 * rewards only a completed view of an ad flagged rewarded, then clears the flag and adShowing and
 * restores time and volume.
 */
using UnityEngine;

public class VungleScript : MonoBehaviour
{
    public static string vunglePlacementID;
    public static bool rewardedAd;
    public string placementID;

    void Awake()
    {
        vunglePlacementID = placementID;
        Vungle.adFinished += OnAdFinished;
    }

    void OnAdFinished(string placementId, bool completedView)
    {
        if (rewardedAd && completedView)
        {
            Data.RewardedAdWatched();
        }
        rewardedAd = false;
        AppController.adShowing = false;
        Time.timeScale = 1;
        AudioListener.volume = 1;
    }
}
