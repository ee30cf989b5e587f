// Stand-in for the ad network that PluginManager asks for its ads, not the network: it shows
// nothing, prints what it was asked for, and reports every rewarded video as watched.
using System;
using UnityEngine;

public static class AdNetwork
{
    public static void ShowInterstitial(string placement) => Debug.Log("Ad network: interstitial on " + placement);

    public static void ShowRewardedVideo(int placement, Action watched)
    {
        Debug.Log("Ad network: rewarded video " + placement);
        watched();
    }
}
