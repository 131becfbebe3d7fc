/*
 * Counts XP renewals in a shared singleton; OnAdFinished adds one only when the result is
 * Finished, then logs it.
 */
using Core.Ads;
using UnityEngine;

public class XPRewardScreen
{
    public static readonly XPRewardScreen Instance = new XPRewardScreen();
    public int renewals;

    public void OnAdFinished(AdsManager.VideoResult result)
    {
        if (result == AdsManager.VideoResult.Finished)
        {
            renewals++;
            Debug.Log("XP renewals: " + renewals);
        }
    }
}
