// Stand-in for the ads plug-in's manager (an ad service: a plain stand-in). It shows its ads
// through the ad network stand-in, prints its dialogs and logs, and keeps "remove ads" in
// PlayerPrefs.
using System;
using UnityEngine;
using UnityEngine.Advertisements;

public class AdsManager
{
	public static readonly AdsManager adsManager = new AdsManager();

	public static event Action rewardedCompleted;

	private const string RemoveAdsKey = "removeAds";

	public string privacyLink = "https://example.com/privacy-policy";

	public string moreApps = "https://example.com/more-apps";

	/// <summary>
	/// An interstitial, unless ads were removed.
	/// </summary>
	public void showAd()
	{
		if (PlayerPrefs.GetInt(RemoveAdsKey) == 1)
		{
			Console.WriteLine("Ad not shown: ads removed");
			return;
		}
		Advertisement.Show("interstitial", null);
	}

	/// <summary>
	/// A rewarded video; rewardedCompleted is raised when it finishes.
	/// </summary>
	public void showUnityRewardedAd()
	{
		Advertisement.Show("rewardedVideo", result =>
		{
			if (result == ShowResult.Finished && rewardedCompleted != null)
			{
				rewardedCompleted();
			}
		});
	}

	public void removeAds()
	{
		PlayerPrefs.SetInt(RemoveAdsKey, 1);
		Console.WriteLine("Ads removed");
	}

	public void showExitMenu()
	{
		Console.WriteLine("Dialog: exit menu");
	}

	public void showRateUsDialoug()
	{
		Console.WriteLine("Dialog: rate us");
	}

	public void recordUnityLogs(string log)
	{
		Console.WriteLine("Log recorded: " + log);
	}

	public string returnPrivacyLink()
	{
		return this.privacyLink;
	}

	public string moreAppsLink()
	{
		return this.moreApps;
	}
}
