/*
 * Forwards ad show requests and load-state queries to static methods of the Java class
 * com.game.ads.AdPlugin. It uses one AndroidJavaClass handle, made when AndroidCall is
 * initialized.
 */
using UnityEngine;

public static class AndroidCall {

    private static AndroidJavaClass plugin = new AndroidJavaClass("com.game.ads.AdPlugin");

    public static void ShowInterstitial()
    {
        plugin.CallStatic("showInterstitial");
    }

    public static void ShowRewardedVideo()
    {
        plugin.CallStatic("showRewardedVideo");
    }

    public static bool IsInterstitialLoaded()
    {
        return plugin.CallStatic<bool>("isInterstitialLoaded");
    }

    public static bool IsRewardedVideoLoaded()
    {
        return plugin.CallStatic<bool>("isRewardedVideoLoaded");
    }
}
