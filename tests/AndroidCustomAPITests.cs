/*
 * Tests Module through the stubs: one test checks the Java calls it makes and that every
 * AndroidJavaObject it creates is disposed, the other sends OnRewardCall messages to the
 * AndroidCustomAPI object and checks the game counters and PlayerPrefs keys. Counters, PlayerPrefs
 * and recorded calls are static, so state carries across tests in one process.
 */
using System;
using UnityEngine;
using Xunit;

public class AndroidCustomAPITests
{
    const string AdBusiness = "com.omceel.gubq.business.AdBusiness.", GameGlobal = "com.omceel.gubq.GameGlobal.";

    [Fact]
    public void ModuleCallsTheJavaSide()
    {
        Module.AdShowFailed();
        Module.AdShowBanner();
        Module.ShowNote_gift();
        Module.HideBanner();
        Module.ShowNote();
        AndroidJavaObject.LoadedVideos.Add("line");
        // Before the platform is Android, isRewardLoaded gives false even for a loaded video, and
        // the expected calls list shows only two isVideoReady calls, so this one reaches no Java.
        Assert.False(Module.isRewardLoaded("line"));
        Application.platform = RuntimePlatform.Android;
        Assert.True(Module.isRewardLoaded("line"));
        Assert.False(Module.isRewardLoaded("gift_level"));
        Assert.Equal(new[] { AdBusiness + "showIAd", AdBusiness + "showBAd", GameGlobal + "setGiftView", GameGlobal + "removeGiftView", GameGlobal + "showNoPay",
            AdBusiness + "isVideoReady", AdBusiness + "isVideoReady" }, AndroidJavaObject.Calls);
        Assert.Equal(0, AndroidJavaObject.Undisposed);
    }

    [Fact]
    public void RewardCallsReachTheGame()
    {
        Module.InitAndroidCustomAPI();
        GameObject api = GameObject.Find("AndroidCustomAPI");
        foreach (string adtype in new[] { "other", "resurgence", "gift_renew", "gift_level", "gift_special", "line", "gift_time" })
            api.SendMessage("OnRewardCall", adtype);
        // Expects each reward counter at one except FreePrizeButton's, which stays at zero, plus
        // showtime and gift_should set to 1.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 0, 1, 1 }, new[] { WatchVideoTimeSensitive.Instance.revives, XPRewardScreen.Instance.renewals, XPVideoButton.Instance.levelGifts,
            BonusPrize.Instance.prizes, GameplayScreen.Instance.helperLines, FreePrizeButton.Instance.prizes, PlayerPrefs.GetInt("showtime"), PlayerPrefs.GetInt("gift_should") });
        // gift_time must be a Unix time at most five seconds before now.
        Assert.InRange(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - PlayerPrefs.GetInt("gift_time"), 0, 5);
        api.SendMessage("OnRewardCall", "gift_open");
        Assert.Equal(1, FreePrizeButton.Instance.prizes);
        // gift_open must leave all three keys at zero or unset, which GetInt also reports as zero.
        Assert.Equal(0, PlayerPrefs.GetInt("showtime") + PlayerPrefs.GetInt("gift_time") + PlayerPrefs.GetInt("gift_should"));
    }
}
