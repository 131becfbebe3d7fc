/*
 * Counts level gifts in a shared singleton; UnsubscribeAds adds one only for a Finished result and
 * logs the total.
 */
using Core.Ads;
using UnityEngine;

public class XPVideoButton
{
    public static readonly XPVideoButton Instance = new XPVideoButton();
    public int levelGifts;

    public void UnsubscribeAds(AdsManager.VideoResult result)
    {
        if (result == AdsManager.VideoResult.Finished)
        {
            levelGifts++;
            Debug.Log("Level gifts: " + levelGifts);
        }
    }
}
