/*
 * Counts bonus prizes in a shared singleton; UnsubscribeAds adds one only for a Finished result
 * and logs it.
 */
using Core.Ads;
using UnityEngine;

public class BonusPrize
{
    public static readonly BonusPrize Instance = new BonusPrize();
    public int prizes;

    public void UnsubscribeAds(AdsManager.VideoResult result)
    {
        if (result == AdsManager.VideoResult.Finished)
        {
            prizes++;
            Debug.Log("Bonus prizes: " + prizes);
        }
    }
}
