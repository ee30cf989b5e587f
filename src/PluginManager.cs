using UnityEngine;

/// <summary>
/// The ads and store-link plug-in, kept for the whole run. Ads are asked of the ad network.
/// </summary>
public class PluginManager : PersistentSingleton<PluginManager>
{
	// The publisher's store page that More games opens.
	public string MoreGamesURL;
	AnalyticsHandler_CaltaVo.Page reachedPage;

	public void MoreGames()
	{
		Application.OpenURL(MoreGamesURL);
	}

	public void SetReachedPage(AnalyticsHandler_CaltaVo.Page page)
	{
		reachedPage = page;
	}

	public void ShowLevelFailedInterstitialAd()
	{
		AdNetwork.ShowInterstitial(reachedPage.ToString());
	}

	public void ShowRewardedVideoAd(int placement, RewardType_CaltaVo reward)
	{
		AdNetwork.ShowRewardedVideo(placement, () => GiveReward(reward));
	}

	void GiveReward(RewardType_CaltaVo reward)
	{
		if (reward == RewardType_CaltaVo.Revive)
			GameObject.Find("gameScenario").GetComponent<controlHub>().watchvedoResornCallback = true;
	}
}
