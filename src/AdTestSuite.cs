/*
 * Every 50th frame, checks through AndroidCall whether each ad is loaded, relabels its button and
 * attaches its show handler only while it is loaded, so early taps do nothing.
 */
using UnityEngine;
using UnityEngine.UI;


public class AdTestSuite : MonoBehaviour {

    public Button interstialAdBtn;
    public Text interstialAdBtnText;
    public Button rewardAdBtn;
    public Text rewardAdBtnText;

    public void OnInterestialBtn()
    {
        AndroidCall.ShowInterstitial();
    }

    public void OnRewardedBtn()
    {
        AndroidCall.ShowRewardedVideo();
    }

    /// <summary>
    /// Frame count; Update polls only when it is a multiple of 50.
    /// </summary>
    private int frameCount;

    void Update()
    {
        frameCount++;
        if (frameCount % 50 != 0)
            return;
        if (AndroidCall.IsInterstitialLoaded())
        {
            interstialAdBtnText.text = "interstial ready";
            // Removing first keeps one handler, since this reruns every poll while loaded.
            interstialAdBtn.onClick.RemoveListener(OnInterestialBtn);
            interstialAdBtn.onClick.AddListener(OnInterestialBtn);
        }
        else
        {
            interstialAdBtnText.text = "interstial loading";
            // Clears every listener, including any set in the Inspector.
            interstialAdBtn.onClick.RemoveAllListeners();
        }

        if (AndroidCall.IsRewardedVideoLoaded())
        {
            rewardAdBtnText.text = "rewarded ready";
            rewardAdBtn.onClick.RemoveListener(OnRewardedBtn);
            rewardAdBtn.onClick.AddListener(OnRewardedBtn);
        }
        else
        {
            rewardAdBtnText.text = "rewarded loading";
            rewardAdBtn.onClick.RemoveAllListeners();
        }
    }
}
