/*
 * Plays the dress-up levels, build indices 5 to 16, with the player's load, click and wait
 * commands. It checks which panels and clothing layers exist, which sprite each item sets, the
 * coin total, when the next button and ads appear, the preview sequence, screenshots and the
 * unlock saved on going home. Sprite and Coins read the live components by object name, so the
 * named object must exist when they are read. Screenshots are read back as text frames from the
 * data folder.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// A dress-up level: panels, items, coins, the next button, preview, screenshots and home.
	/// </summary>
	public class DressUpTests : PlayerTest
	{
		private static string Sprite(string layer)
		{
			return Get<tk2dSprite>(layer).CurrentSpriteName;
		}

		private static int Coins
		{
			get { return Get<gameplay>("gameplay").coins; }
		}

		[Fact]
		public void CategoryButtonsOpenOnePanelAtATime()
		{
			this.Run("load 5", "click dressbtn");
			Assert.NotNull(Find("b1"));
			this.Run("click shoesbtn");
			Assert.Null(Find("b1"));
			Assert.NotNull(Find("b4"));
			// Of the six panels b1 to b6, only the last one opened, b4, exists.
			Assert.Equal(new[] { "b4" }, new[] { "b1", "b2", "b3", "b4", "b5", "b6" }.Where(panel => Find(panel) != null));
		}

		[Fact]
		public void ItemShowsItsSpriteOnItsLayerAndAddsItsCoins()
		{
			this.Run("load 6", "click pentbtn", "click pent1", "click shirtbtn", "click shirt1");
			Assert.NotNull(Find("pent"));
			Assert.Equal("14", Sprite("shirt"));
			Assert.Equal(100, Coins);
			// A dress replaces the shirt and trousers layers, and a shirt later removes the dress
			// again. dress2 is worth 100 coins, taking the total from 100 to 200.
			this.Run("click dressbtn", "click dress2");
			Assert.Equal("5", Sprite("dress"));
			Assert.Null(Find("shirt"));
			Assert.Null(Find("pent"));
			Assert.Equal(200, Coins);
			this.Run("click shirtbtn", "click shirt2");
			Assert.Null(Find("dress"));
			Assert.Equal("6 3", Sprite("shirt"));
			this.Run("click bagbtn", "click bag1", "click glasessbtn", "click glases1", "click shoesbtn", "click shoes1");
			Assert.NotNull(Find("bag"));
			Assert.NotNull(Find("glasess"));
			Assert.NotNull(Find("shoes"));
		}

		[Fact]
		public void SpriteIsChosenByBuildIndex()
		{
			// The array is indexed by level minus 5. Levels 5 to 7 expect "15", 8 to 13 expect
			// "2", and 14 to 16 expect "1 1", so dress1's sprite depends on the loaded build
			// index.
			string[] expected = { "15", "15", "15", "2", "2", "2", "2", "2", "2", "1 1", "1 1", "1 1" };
			for (int level = 5; level <= 16; level++)
			{
				this.Run("load " + level, "click dressbtn", "click dress1");
				Assert.Equal(expected[level - 5], Sprite("dress"));
			}
		}

		[Fact]
		public void CoinRewardsAddOnEveryPress()
		{
			// Repeat presses pay every time: dress1 twice gives 2 × 10 = 20. dress2 to dress6 add
			// 230 for 250, and the six shirt and trouser items add 300 for 550.
			this.Run("load 5", "click dressbtn", "click dress1", "click dress1");
			Assert.Equal(20, Coins);
			this.Run("click dress2", "click dress3", "click dress4", "click dress5", "click dress6");
			Assert.Equal(250, Coins);
			this.Run("click shirtbtn", "click shirt2", "click shirt3", "click shirt4", "click pentbtn", "click pent3", "click pent4", "click pent5");
			Assert.Equal(550, Coins);
		}

		[Fact]
		public void NextButtonAppearsOnceAllSixCategoriesWereOpenedAndAnAdIsShown()
		{
			// With five of the six categories opened, nextbtn stays hidden. Opening the sixth,
			// bagbtn, shows it and prints an interstitial within 0.1 seconds.
			string printed = this.Run("load 7", "click dressbtn", "click shirtbtn", "click pentbtn", "click shoesbtn", "click glasessbtn", "wait 0.1");
			Assert.Null(Find("nextbtn"));
			printed = this.Run("click bagbtn", "wait 0.1");
			Assert.NotNull(Find("nextbtn"));
			Assert.Contains("Ad shown: interstitial", printed);
		}

		[Fact]
		public void ReopeningTheFirstPanelShowsAnotherAd()
		{
			this.Run("load 7", "click dressbtn", "click shirtbtn", "click pentbtn", "click shoesbtn", "click glasessbtn", "click bagbtn", "wait 0.1");
			// Once the next button is up, reopening the shirt panel prints nothing, but the dress
			// panel brings another interstitial.
			Assert.Equal("", this.Run("click shirtbtn", "wait 0.1"));
			Assert.Contains("Ad shown: interstitial", this.Run("click dressbtn", "wait 0.1"));
		}

		[Fact]
		public void PreviewHidesThePanelsThenShowsCameraShareAndHome()
		{
			// Pressing next at once removes the panels, the box and the category buttons. The
			// camera, share and Home buttons appear only after about a second, when nextbtn is
			// gone too.
			this.Run("load 8", "click dressbtn", "click shirtbtn", "click pentbtn", "click shoesbtn", "click glasessbtn", "click bagbtn", "click nextbtn");
			Assert.Null(Find("b6"));
			Assert.Null(Find("box"));
			Assert.Null(Find("dressbtn"));
			Assert.Null(Find("camerabtn"));
			this.Run("wait 1.05");
			Assert.Null(Find("nextbtn"));
			Assert.NotNull(Find("camerabtn"));
			Assert.NotNull(Find("sharebtn"));
			Assert.NotNull(Find("Home"));
		}

		[Fact]
		public void CameraSavesAScreenshot()
		{
			this.PlayToPreview(9);
			this.Run("click camerabtn");
			// Exactly one Screenshot_*.png file must exist, and its frame still lists camerabtn,
			// so this shot includes the buttons.
			string shot = Directory.GetFiles(this.data, "Screenshot_*.png").Single();
			Assert.Contains("camerabtn", File.ReadAllText(shot));
		}

		[Fact]
		public void CaptureButtonHidesTheButtonsAndSavesScreenshotPng()
		{
			this.PlayToPreview(9);
			// Unlike the camera, capture removes the buttons object first, so its frame for scene
			// 9 lacks camerabtn. Home returns after a second and leads to build index 1.
			this.Run("click capture");
			Assert.Null(Find("buttons"));
			string shot = File.ReadAllText(Path.Combine(this.data, "screenshot.png"));
			Assert.StartsWith("scene 9\n", shot);
			Assert.DoesNotContain("camerabtn", shot);
			this.Run("wait 1");
			Assert.NotNull(Find("Home"));
			this.Run("click Home");
			Assert.Equal(1, Application.loadedLevel);
		}

		[Fact]
		public void CaptureScrnInstanceIsTheSceneOne()
		{
			this.PlayToPreview(9);
			// Calling the static instance directly hides the same buttons object, so it must be
			// the one in the loaded scene.
			CaptureScrn.Instance.CaptureButtonUp();
			Assert.Null(Find("buttons"));
		}

		[Fact]
		public void HomeSavesTheUnlockAndTheNextLevelIsThenOpen()
		{
			// Finishing level 5 and going home opens scene2 in the level menu, but not scene3.
			this.FinishLevel(5);
			Assert.Equal(1, Application.loadedLevel);
			this.Run("click level1");
			Assert.True(Open("scene2"));
			Assert.False(Open("scene3"));
		}

		[Fact]
		public void HomeWritesTheKeyOfItsBuildIndex()
		{
			// Both the key and the value come from the build index minus 4: level 10 writes
			// unlocking6 = 6, level 16 writes unlocking12 = 12, and nothing writes unlocking11.
			this.FinishLevel(10);
			Assert.Equal(6, PlayerPrefs.GetInt("unlocking6"));
			this.FinishLevel(16);
			Assert.Equal(12, PlayerPrefs.GetInt("unlocking12"));
			Assert.Equal(0, PlayerPrefs.GetInt("unlocking11"));
		}

		[Fact]
		public void StoredCoinTotalIsShownAtTheStart()
		{
			// The two dress presses in level 5 total 220, which is stored and shown by the next
			// level's text. dress1's 10 coins then raise the live count to 230.
			this.FinishLevel(5, "click dressbtn", "click dress2", "click dress3");
			this.Run("click level1", "click scene2");
			Assert.Equal("220", Get<tk2dTextMesh>("text").text);
			this.Run("click dressbtn", "click dress1");
			Assert.Equal(230, Coins);
		}

		[Fact]
		public void EyesBlink()
		{
			// The eyes are closed at 0.4 seconds, open at 0.5, closed again at 0.8 and open at
			// 1.25.
			this.Run("load 5", "wait 0.4");
			Assert.NotNull(Find("closeyes"));
			this.Run("wait 0.1");
			Assert.Null(Find("closeyes"));
			this.Run("wait 0.3");
			Assert.NotNull(Find("closeyes"));
			this.Run("wait 0.45");
			Assert.Null(Find("closeyes"));
		}
	}
}
