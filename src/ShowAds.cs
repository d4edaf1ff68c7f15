/*
 * Settles whichever video flag is set, checking the five-video one first, then activates the
 * rewarded panel in every case.
 */
using UnityEngine;

public class ShowAds : MonoBehaviour
{
    public GameObject rewardedPanel;

    public void EnableRewarded()
    {
        if (MyAdsHandler.is5Video)
        {
            MyAdsHandler.Watched5Video();
        }
        else if (MyAdsHandler.is1Video)
        {
            MyAdsHandler.Watched1Video();
        }
        rewardedPanel.SetActive(true);
    }
}
