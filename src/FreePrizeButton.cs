/*
 * Keeps a free-prize counter in a singleton; showtime stores a flag and the prize timer's start in
 * PlayerPrefs.
 */
using System;
using UnityEngine;

public class FreePrizeButton
{
    public static readonly FreePrizeButton Instance = new FreePrizeButton();
    public int prizes;

    public void showtime()
    {
        PlayerPrefs.SetInt("showtime", 1);
        // Stores the current Unix time in seconds, cast to int.
        PlayerPrefs.SetInt("gift_time", (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        Debug.Log("Free prize timer shown");
    }

    public void GiveReward()
    {
        prizes++;
        Debug.Log("Free prizes: " + prizes);
    }
}
