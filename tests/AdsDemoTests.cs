/*
 * Drives scene 17 through the player's command strings and checks the printed output, the Text
 * labels and the stored PlayerPrefs. xUnit builds a new instance for each fact, so the constructor
 * reloads the scene before every test. Count matches whole printed lines, so a fact can require
 * one ad per click rather than just some ad somewhere in the output.
 */
using System.Linq;
using AssemblyCSharp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Scene 17, the ads plug-in's demo: ads, dialogs, rewards, logs and the unpaid purchase.
	/// </summary>
	public class AdsDemoTests : PlayerTest
	{
		/// <summary>
		/// The five buttons that should each print one interstitial line; the purchase facts reuse
		/// the list to check that the ads are gone.
		/// </summary>
		private static readonly string[] AdButtons = { "showBackToMMAd", "showSettingsAd", "showBackButtonAd", "showPauseMenuAd", "showLevelFailCompleteAd" };

		private static int Count(string printed, string line)
		{
			// Carriage returns are dropped so that Windows line endings still compare equal. A
			// line must match in full, so a longer line that only contains the text is not
			// counted.
			return printed.Replace("\r", "").Split('\n').Count(l => l == line);
		}

		public AdsDemoTests()
		{
			this.Run("load 17");
		}

		[Fact]
		public void EachAdButtonShowsAnInterstitial()
		{
			string printed = this.Run(AdButtons.Select(button => "click " + button).ToArray());
			Assert.Equal(5, Count(printed, "Ad shown: interstitial"));
		}

		[Fact]
		public void RateUsShowsItsDialog()
		{
			Assert.Equal(1, Count(this.Run("click rateUSMenu"), "Dialog: rate us"));
		}

		[Fact]
		public void RewardedAdCountsUp()
		{
			// Within one load the label counts every reward: 1, then 2.
			this.Run("click showRewardedAd");
			Assert.Equal("User Rewarded: 1", Get<Text>("rewardAds").text);
			this.Run("click showRewardedAd");
			Assert.Equal("User Rewarded: 2", Get<Text>("rewardAds").text);
		}

		[Fact]
		public void RewardReachesOnlyTheLoadedHandlerOnce()
		{
			// After leaving for scene 18 and coming back, the next reward must print nothing
			// beyond its ad line. The label must read 1, not 2: the count restarts with the load,
			// and only one handler answers.
			this.Run("click showRewardedAd", "load 18", "load 17");
			Assert.Equal("", this.Run("click showRewardedAd").Replace("Ad shown: rewardedVideo", "").Trim());
			Assert.Equal("User Rewarded: 1", Get<Text>("rewardAds").text);
		}

		[Fact]
		public void RecordLogsLogsTheSameNumberAsItsLabel()
		{
			// Each press logs the same running number that the label shows, first 1, then 2.
			Assert.Equal(1, Count(this.Run("click recordLogs"), "Log recorded: Logs Recorded Number + 1"));
			Assert.Equal("Logs Recorded: 1", Get<Text>("logsRecorded").text);
			Assert.Equal(1, Count(this.Run("click recordLogs"), "Log recorded: Logs Recorded Number + 2"));
			Assert.Equal("Logs Recorded: 2", Get<Text>("logsRecorded").text);
		}

		[Fact]
		public void BuyCoinsIsNotPaidSoAdsStay()
		{
			// Without a completed payment, buyCoins and a second's wait still leave the pause-menu
			// ad shown once, and nothing prints a removal.
			string printed = this.Run("click buyCoins", "wait 1", "click showPauseMenuAd");
			Assert.DoesNotContain("Ads removed", printed);
			Assert.Equal(1, Count(printed, "Ad shown: interstitial"));
		}

		[Fact]
		public void EscapeOpensTheExitMenu()
		{
			Assert.Equal(1, Count(this.Run("key Escape"), "Dialog: exit menu"));
			// The dialog prints once, on the frame with the key; a later frame without the key
			// must not print it again.
			Assert.Equal(0, Count(this.Run("wait 0.1"), "Dialog: exit menu"));
		}

		[Fact]
		public void PaidPurchaseOfTheFirstProductRemovesAds()
		{
			this.Run("click buyCoins");
			// Marks the pending buyCoins purchase as paid, which the previous fact never does.
			InAppPurchaseManager.inAppManager.CompletePurchase();
			string printed = this.Run(AdButtons.Select(button => "click " + button).ToArray());
			Assert.Equal(0, Count(printed, "Ad shown: interstitial"));
			Assert.Equal(1, PlayerPrefs.GetInt("removeAds"));
		}

		[Fact]
		public void PaidPurchaseOfAnotherProductLeavesAds()
		{
			// A paid purchase of some other product must leave removeAds unset, so the settings ad
			// still shows.
			InAppPurchaseManager.inAppManager.BuyProduct("other_product");
			InAppPurchaseManager.inAppManager.CompletePurchase();
			Assert.Equal(1, Count(this.Run("click showSettingsAd"), "Ad shown: interstitial"));
		}
	}
}
