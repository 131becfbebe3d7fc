/*
 * Counts revives in a shared singleton; UnsubscribeAds adds one only for a Finished video result
 * and logs the new total.
 */
using Core.Ads;
using UnityEngine;

public class WatchVideoTimeSensitive
{
    public static readonly WatchVideoTimeSensitive Instance = new WatchVideoTimeSensitive();
    public int revives;

    public void UnsubscribeAds(AdsManager.VideoResult result)
    {
        if (result == AdsManager.VideoResult.Finished)
        {
            revives++;
            Debug.Log("Revives: " + revives);
        }
    }
}
