/*
 * Connects the game to Android ad and gift code written in Java. The static methods in Module each
 * call one static Java method, looked up by class name. InitAndroidCustomAPI creates a GameObject
 * that carries the AndroidCustomAPI component and survives scene loads. OnRewardCall receives an
 * ad-type string and runs the in-game reward that matches it.
 */
using System;
using System.Timers;
using UnityEngine;

internal class Module
{
    public static void AdShowFailed()
    {
        using AndroidJavaObject jo = new AndroidJavaObject("com.omceel.gubq.business.AdBusiness");
        jo.CallStatic("showIAd");
    }

    public static void InitAndroidCustomAPI()
    {
    	GameObject go = new GameObject("AndroidCustomAPI");
        go.AddComponent<AndroidCustomAPI>();
        // Without this, the object would be destroyed on the next scene load and later calls sent
        // to it by name would find no receiver.
        UnityEngine.Object.DontDestroyOnLoad(go);
    }

    public static void AdShowBanner()
    {
        using AndroidJavaObject jo = new AndroidJavaObject("com.omceel.gubq.business.AdBusiness");
        jo.CallStatic("showBAd");
    }
public static void ShowNote_gift() {
	Debug.Log("hipwcg  ShowNote_gift");
        using AndroidJavaObject jo = new AndroidJavaObject("com.omceel.gubq.GameGlobal");
        jo.CallStatic("setGiftView");
    }

    public static void HideBanner()
    {
        using AndroidJavaObject jo = new AndroidJavaObject("com.omceel.gubq.GameGlobal");
        jo.CallStatic("removeGiftView");
    }

    public static bool isRewardLoaded(string tag)
        {
	 Debug.Log("isAvailable");
            // On other platforms this returns false without making any JNI call, so editor and
            // desktop builds always treat the reward as not loaded.
            if(Application.platform != RuntimePlatform.Android) {
                return false;
            } else {
                AndroidJNIHelper.debug = false;
                // The using block disposes the Java class reference after the static query returns
                // its value.
                using (AndroidJavaClass jc = new AndroidJavaClass("com.omceel.gubq.business.AdBusiness"))
                {
                    return jc.CallStatic<Boolean>("isVideoReady", tag);
                }
            }
        }	public static void ShowNote() {
        using AndroidJavaObject jo = new AndroidJavaObject("com.omceel.gubq.GameGlobal");
        jo.CallStatic("showNoPay");
    }
}

public class AndroidCustomAPI : MonoBehaviour {

    public static AndroidCustomAPI instance;

    // Use this for initialization
    void Awake()
    {
        // The type name is "AndroidCustomAPI", the same name InitAndroidCustomAPI gives the
        // object, so the name stays the same wherever the component is added.
        this.gameObject.name = this.GetType().ToString();
        UnityEngine.Object.DontDestroyOnLoad(this);
    }

    /**
		callback
		*/

    public void OnRewardCall(string adtype)
    {
        Debug.Log("pay_ AndroidCustomAPI.OnRewardCallback(), adtype is " + adtype);
        // Each known type returns after handling, so at most one branch runs; an unknown type does
        // nothing, and a null adtype throws here.
        if (adtype.Equals("resurgence"))
        {
            Debug.Log("hipwcg  -----fuhuo");
            WatchVideoTimeSensitive.Instance.UnsubscribeAds(Core.Ads.AdsManager.VideoResult.Finished);
            return;
        }
        if (adtype.Equals("gift_renew"))
        {
            Debug.Log("hipwcg  -------gift_renew");
            XPRewardScreen.Instance.OnAdFinished(Core.Ads.AdsManager.VideoResult.Finished);
            return;
        }

        if (adtype.Equals("gift_level"))
        {
            Debug.Log("hipwcg  -----gift_level");
            XPVideoButton.Instance.UnsubscribeAds(Core.Ads.AdsManager.VideoResult.Finished);
            return;
        }
        if (adtype.Equals("gift_special"))
        {
            Debug.Log("hipwcg  -----gift_special");
            BonusPrize.Instance.UnsubscribeAds(Core.Ads.AdsManager.VideoResult.Finished);
            return;
        }
        if (adtype.Equals("line"))
        {
            Debug.Log("hipwcg  ------line");
            GameplayScreen.Instance.DoHelperLine();
            return;
        }

        // This branch sets gift_should to 1, and gift_open below resets it to 0 together with
        // showtime and gift_time.
        if (adtype.Equals("gift_time"))
        {
            Debug.Log("hipwcg  -----gift_time");
            FreePrizeButton.Instance.showtime();
            PlayerPrefs.SetInt("gift_should", 1);
            return;
        }
        if (adtype.Equals("gift_open"))
        {
            Debug.Log("hipwcg  ------gift_open");
            FreePrizeButton.Instance.GiveReward();
            PlayerPrefs.SetInt("showtime", 0);
            PlayerPrefs.SetInt("gift_time", 0);
            PlayerPrefs.SetInt("gift_should", 0);
        }
    }

    /**
		callback
		*/
    public void OnTestCall(String str)
    {
    }
}
