/*
 * Drives the revive popup shown when a level fails. Start looks up the controlHub on the
 * gameScenario object, which ClosePop needs. Closing clears both revive flags, runs the
 * level-failed flow, records the page and shows an interstitial. WatchVideoToResume requests a
 * revive rewarded ad instead.
 */
using UnityEngine;

public class WatchVedioClosePop : MonoBehaviour
{
    private GameObject ctrlHub;
    private controlHub outsideControls;
    public static WatchVedioClosePop _inst;


    private void Awake()
    {
        _inst = this;
    }

    void Start()
    {
        ctrlHub = GameObject.Find("gameScenario");
        outsideControls = ctrlHub.GetComponent<controlHub>();
    }

    public void ClosePop()
    {
        gameObject.SetActive(false);
        outsideControls.watchvedioRespornv = false;
        outsideControls.watchvedoResornCallback = false;
        outsideControls.LevelFailed();
        PluginManager.Instance.SetReachedPage(AnalyticsHandler_CaltaVo.Page.Level_Failed);
        MyGamemanagermy._inst.onetimesened = false;
        PluginManager.Instance.ShowLevelFailedInterstitialAd();
    }

    public void WatchVideoToResume()
    {
        MyGamemanagermy._inst.onetimesened = false;
        // This is false when the instance is null or destroyed, and then no ad is requested.
        if (PluginManager.Instance)
        {
            PluginManager.Instance.ShowRewardedVideoAd(0, RewardType_CaltaVo.Revive);
        }
    }
}
