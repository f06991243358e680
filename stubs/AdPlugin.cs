// Stand-in for the game's Android ad plugin.
using System;
using UnityEngine;

namespace com.game.ads {
    public class AdPlugin {
        static float interstitialAt = 1.2f, rewardedVideoAt = 1.2f;

        public static bool isInterstitialLoaded() { return Time.time >= interstitialAt; }
        public static bool isRewardedVideoLoaded() { return Time.time >= rewardedVideoAt; }
        public static void showInterstitial() { Console.WriteLine("interstitial shown"); interstitialAt = Time.time + 1.2f; }
        public static void showRewardedVideo() { Console.WriteLine("rewarded video shown"); rewardedVideoAt = Time.time + 1.2f; }
    }
}
