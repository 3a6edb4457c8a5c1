/*
 * xUnit tests that rebuild the menu with Program.LoadMenu at a chosen energy and last level, then
 * drive Config, MyAdmobScript or Maysara and check static state: Master's fields, Time.timeScale,
 * Application.loadedLevelName and the ad stubs.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class JobTests {
	[Fact]
	public void SpeedButton(){
		Config config = Program.LoadMenu(1, 1);
		UILabel label = config.speedButton.GetComponent<UILabel>();
		config.ChangeSpeed();
		Assert.Equal(2f, Time.timeScale);
		// The label shows the speed the next press gives: 1X while running at 2.
		Assert.Equal("1X", label.text);
		Time.timeScale = 0f;
		// From a paused 0, CheckSpeed is expected to return to the 2 chosen before.
		config.CheckSpeed();
		Assert.Equal(2f, Time.timeScale);
		config.ChangeSpeed();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("2X", label.text);
	}

	[Fact]
	public void LevelSelect(){
		Config config = Program.LoadMenu(1, 1);
		config.OpenSelectedPanel(3);
		Assert.True(Master.UI.GetComponent<AudioSource>().isPlaying);
		Assert.True(Master.UI.dialogs[0].gameObject.activeSelf);
		Assert.Equal(3, config.levelIndex);
	}

	[Fact]
	public void PlayWithEnergy(){
		Config config = Program.LoadMenu(1, 1);
		InterstitialAd interstitial = MyAdmobScript.interstitial;
		config.OpenSelectedPanel(5);
		config.OpenHard();
		Assert.True(Master.isHardMode);
		// The step starts at 1 from LoadMenu and advances once; OpenEasy leaves it at 2.
		Assert.Equal(2, Master.Tutorial.currentStep);
		Assert.False(interstitial.IsLoaded());
		Assert.True(interstitial.isDestroyed);
		Assert.Equal(5, Master.LevelData.currentLevel);
		Assert.Equal("Play", Application.loadedLevelName);
		config.OpenEasy();
		Assert.False(Master.isHardMode);
		Assert.Equal(2, Master.Tutorial.currentStep);
	}

	[Fact]
	public void PlayWithoutEnergy(){
		Config config = Program.LoadMenu(0, 1);
		config.OpenSelectedPanel(6);
		config.OpenHard();
		// Without energy, the energy dialog gets "GoToLevel" and the level, and the scene stays
		// Menu.
		Assert.Equal(new[] { "GoToLevel", "6" }, Master.UI.dialogs[2].data);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void AutoWin(){
		Config config = Program.LoadMenu(1, 1);
		Master.isGameStart = true;
		config.AutoWin();
		Assert.True(Master.isLevelComplete);
		Assert.False(Master.isGameStart);
		Assert.True(Master.UI.dialogs[1].gameObject.activeSelf);
	}

	[Fact]
	public void MaysaraFollowsLastLevel(){
		Program.LoadMenu(1, 4);
		Maysara maysara = GameObject.Find("Maysara").GetComponent<Maysara>();
		Assert.Equal(4, maysara.lvl);
		Master.LevelData.lastLevel = 9;
		maysara.gameObject.SendMessage("Update");
		Assert.Equal(9, maysara.lvl);
	}

	[Fact]
	public void RewardedVideo(){
		Program.LoadMenu(0, 1);
		// Two videos of 2.9 give 4, so each reward is cut to 2.
		RewardBasedVideoAd.Instance.reward = new Reward { Type = "Energy", Amount = 2.9 };
		MyAdmobScript.ShowAdmobRewardedVideo();
		MyAdmobScript.ShowAdmobRewardedVideo();
		Assert.Equal(4, Master.Stats.Energy);
		Assert.Equal("4", Master.Ad.energyText.text);
		int chartboostVideos = Chartboost.rewardedVideosShown;
		// After the loaded video is used up this way, the next request is expected to fall back to
		// Chartboost.
		RewardBasedVideoAd.Instance.Show();
		MyAdmobScript.ShowAdmobRewardedVideo();
		Assert.Equal(chartboostVideos + 1, Chartboost.rewardedVideosShown);
	}

	[Fact]
	public void Banner(){
		Program.LoadMenu(1, 1);
		// With no banner, Hide and Destroy must return without throwing.
		MyAdmobScript.bannerView = null;
		MyAdmobScript.HideBanner();
		MyAdmobScript.DestroyBanner();
		MyAdmobScript.RequestBanner();
		BannerView banner = MyAdmobScript.bannerView;
		MyAdmobScript.HideBanner();
		Assert.False(banner.isShown);
		MyAdmobScript.ShowBanner();
		Assert.True(banner.isShown);
		MyAdmobScript.DestroyBanner();
		Assert.True(banner.isDestroyed);
	}
}
