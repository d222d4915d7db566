/*
 * Drives the player through its typed commands (load, click, wait) and checks the build index,
 * GameManager selections, button states and transforms that result. Each test starts a fresh
 * player on an empty data folder, so any progress comes from FinishLevel or from PlayerPrefs keys
 * set first. Index 0 is the main menu, 1 the level selection, and 3 and 4 the two level lists.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The main menu, the level selection and the two level lists.
	/// </summary>
	public class MenuTests : PlayerTest
	{
		[Fact]
		public void TitleColourCycles()
		{
			// Waits add up, so the colour is checked at 0.2, 0.6, 0.9 and 1.1 seconds; the last
			// matches the first, showing the cycle repeats.
			this.Run("wait 0.2");
			Assert.Equal(new Color(1f, 1f, 0.5f, 1f), Get<tk2dSprite>("title").color);
			this.Run("wait 0.4");
			Assert.Equal(new Color(1f, 0.6f, 0.5f, 1f), Get<tk2dSprite>("title").color);
			this.Run("wait 0.3");
			Assert.Equal(Color.white, Get<tk2dSprite>("title").color);
			this.Run("wait 0.2");
			Assert.Equal(new Color(1f, 1f, 0.5f, 1f), Get<tk2dSprite>("title").color);
		}

		[Fact]
		public void PlayGoesToLevelSelectionAfterOneSecond()
		{
			// At 0.9 seconds after the click the menu is still loaded and at 1.1 the selection is,
			// bracketing the one-second delay.
			this.Run("click playbtn", "wait 0.9");
			Assert.Equal(0, Application.loadedLevel);
			this.Run("wait 0.2");
			Assert.Equal(1, Application.loadedLevel);
		}

		[Fact]
		public void PrivacyAndMoreAppsOpenTheirLinks()
		{
			// Run returns only what these two clicks printed; carriage returns are stripped so
			// either line ending compares equal.
			string printed = this.Run("click privacy", "click moreapps");
			Assert.Equal("OpenURL: " + AdsManager.adsManager.returnPrivacyLink() + "\nOpenURL: " + AdsManager.adsManager.moreAppsLink() + "\n", printed.Replace("\r", ""));
		}

		[Fact]
		public void EffectsOnButtonsAndCloudsAnimate()
		{
			this.Run("wait 0.25");
			Assert.True(Find("playbtn").transform.localScale.x > 0.9f);
			Assert.True(Find("cloud1").transform.position.x > -8f);
			Assert.True(Find("cloud2").transform.position.x > -8f);
			this.Run("load 3", "wait 0.25");
			Assert.True(Find("next").transform.localScale.x < 1f);
			Assert.True(Find("back").transform.position.x < -6f);
			this.Run("load 1", "wait 0.1");
			float before = Find("level1").transform.localEulerAngles.z;
			this.Run("wait 0.1");
			Assert.NotEqual(before, Find("level1").transform.localEulerAngles.z);
		}

		[Fact]
		public void CloudGoesBackToItsStartAndDriftsAgain()
		{
			// At 19.9 seconds cloud1 is near the right edge, by 20.1 it is back past -7.9, and a
			// second later it has drifted right again.
			this.Run("wait 19.9");
			Assert.True(Find("cloud1").transform.position.x > 7.9f);
			this.Run("wait 0.2");
			Assert.True(Find("cloud1").transform.position.x < -7.9f);
			this.Run("wait 1");
			Assert.True(Find("cloud1").transform.position.x > -7.5f);
		}

		[Fact]
		public void LevelOneOpensFirstLevelList()
		{
			this.Run("load 1", "click level1");
			Assert.Equal(3, Application.loadedLevel);
			Assert.Equal(1, GameManager.Instance.i_selectedChar);
		}

		[Fact]
		public void LevelTwoOpensOnlyOnceLevelTwelveIsFinished()
		{
			// With level 11 finished, level2 keeps the selection scene loaded and its lock shown;
			// finishing level 12 removes the lock.
			this.FinishLevel(11);
			this.Run("click level2");
			Assert.Equal(1, Application.loadedLevel);
			Assert.True(Find("lock").activeSelf);
			this.FinishLevel(12);
			Assert.Null(Find("lock"));
			this.Run("click level2");
			Assert.Equal(4, Application.loadedLevel);
			Assert.Equal(2, GameManager.Instance.i_selectedChar);
		}

		[Fact]
		public void LockedLevelDoesNothing()
		{
			// On a fresh data folder these buttons are locked, so clicking them leaves the same
			// list loaded.
			this.Run("load 3", "click scene2");
			Assert.Equal(3, Application.loadedLevel);
			this.Run("load 4", "click scene1");
			Assert.Equal(4, Application.loadedLevel);
		}

		[Fact]
		public void EachLevelButtonStartsItsOwnBuildIndex()
		{
			// Scene i on the first list loads 4+i (scene 6 loads 10), and scenes 5 to 8 sit behind
			// next; on the second list scene i loads 12+i and selects 8+i.
			PlayerPrefs.SetInt("unlocking7", 7);
			PlayerPrefs.SetInt("unlocking11", 11);
			for (int i = 1; i <= 8; i++)
			{
				this.Run("load 3");
				if (i > 4)
				{
					this.Run("click next");
				}
				this.Run("click scene" + i);
				Assert.Equal(4 + i, Application.loadedLevel);
				Assert.Equal(i, GameManager.Instance.i_selectedMobile);
			}
			for (int i = 1; i <= 4; i++)
			{
				this.Run("load 4", "click scene" + i);
				Assert.Equal(12 + i, Application.loadedLevel);
				Assert.Equal(8 + i, GameManager.Instance.i_selectedMobile);
			}
		}

		[Fact]
		public void NextAndBackSwitchPages()
		{
			this.Run("load 3", "click next");
			Assert.Null(Find("scene1"));
			Assert.NotNull(Find("scene8"));
			this.Run("click back");
			Assert.NotNull(Find("scene1"));
			Assert.Null(Find("scene8"));
			this.Run("load 4", "click next");
			Assert.Null(Find("scene1"));
			this.Run("click back");
			Assert.NotNull(Find("scene4"));
		}

		[Fact]
		public void BackAndHomeButtons()
		{
			this.Run("load 3", "click backbtn");
			Assert.Equal(2, Application.loadedLevel);
			this.Run("load 4", "click home");
			Assert.Equal(0, Application.loadedLevel);
		}

		[Fact]
		public void FirstListUnlocksEveryLevelUpToTheHighestKey()
		{
			// Key unlocking3 opens scenes 2 to 4, so a key n opens levels up to n+1; scene 5 stays
			// disabled with its first child active.
			PlayerPrefs.SetInt("unlocking3", 3);
			this.Run("load 3");
			Assert.True(Open("scene2") && Open("scene3") && Open("scene4"));
			Assert.False(Find("scene4").transform.GetChild(0).gameObject.activeSelf);
			this.Run("click next");
			Assert.False(Open("scene5"));
			Assert.True(Find("scene5").transform.GetChild(0).gameObject.activeSelf);
		}

		[Fact]
		public void SecondListUnlocksEveryLevelUpToTheHighestKey()
		{
			// Second-list scene i is level 8+i, so unlocking10 opens levels up to 11 (scene 3) and
			// leaves scene 4, level 12, shut.
			PlayerPrefs.SetInt("unlocking10", 10);
			this.Run("load 4");
			Assert.True(Open("scene1") && Open("scene2") && Open("scene3"));
			Assert.False(Open("scene4"));
			Assert.True(Find("scene4").transform.GetChild(0).gameObject.activeSelf);
		}
	}
}
