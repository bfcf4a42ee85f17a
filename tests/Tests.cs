/*
 * Checks the pause controller through its console output and the mode banner through its label and
 * sprite fields after UpdateMode. The pause test redirects Console to a StringWriter, so every
 * stub print lands in one string compared in order. The banner tests swap Config.SharedConfig to
 * choose the language, and the Chinese test restores the previous config afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void PauseCountsEveryEventAndShowsAnAdOnLaterResumes() {
		var output = new StringWriter();
		Console.SetOut(output);
		var controller = new PauseController();
		controller.Awake();
		controller.OnApplicationPause(false);
		controller.OnApplicationPause(true);
		controller.OnApplicationPause(false);
		// Awake is expected to publish this controller as the static instance that Example relies
		// on.
		Assert.Same(controller, PauseController.instance);
		// The counter climbs 0, 1, 2 across the three events, and only the second resume, not the
		// first, is expected to print an interstitial before its analytics event; the trailing
		// empty string matches the final newline.
		Assert.Equal(string.Join(Environment.NewLine, "OnAppPauseFalse --->0", "Analytics OnAppPause Start_0",
			"OnAppPauseTrue --->1", "Analytics OnAppPause Pause_1",
			"OnAppPauseFalse --->2", "Interstitial Pause", "Analytics OnAppPause Start_2", ""), output.ToString());
	}

	[Fact]
	public void UnlockedBannerShowsEnglishNameScoreAndStars() {
		// The object initializer overrides the culture-derived flag, forcing English whatever the
		// culture is.
		Config.SharedConfig = new Config { IsChinese = false };
		var banner = Example.Banner(2, 120, 45, false);
		banner.UpdateMode();
		Assert.Equal("Normal Mode", banner.ModeLabel.text);
		Assert.Equal("Score:120", banner.ScoreLabel.text);
		// Stars are expected as the star count over a fixed 300.
		Assert.Equal("45/300", banner.StarLabel.text);
		Assert.True(banner.ScoreLabel.enabled && banner.StarLabel.enabled && !banner.LockSprite.enabled);
		Assert.Equal(new Color(1, 1, 1), banner.BackSprite.color);
	}

	[Fact]
	public void LockedBannerInChineseHidesScoreAndStarsAndTurnsGrey() {
		var shared = Config.SharedConfig;
		// Set before the new Config is built, because its IsChinese initializer reads the language
		// only at construction.
		CultureInfo.CurrentUICulture = new CultureInfo("zh-CN");
		Config.SharedConfig = new Config();
		try {
			var banner = Example.Banner(3, 250, 120, true);
			banner.UpdateMode();
			Assert.Equal("挑战模式", banner.ModeLabel.text);
			Assert.False(banner.ScoreLabel.enabled || banner.StarLabel.enabled);
			Assert.True(banner.LockSprite.enabled);
			// A locked banner is expected to grey the mode label.
			Assert.Equal(new Color(0.5f, 0.5f, 0.5f), banner.ModeLabel.color);
		} finally {
			Config.SharedConfig = shared;
		}
	}

	[Fact]
	public void ModeOutsideOneToThreeKeepsTheModeLabel() {
		var banner = Example.Banner(5, 10, 3, false);
		// The preset text shows that only modes 1 to 3 are expected to rewrite the label, so mode
		// 5 keeps it.
		banner.ModeLabel.text = "Kept";
		banner.UpdateMode();
		Assert.Equal("Kept", banner.ModeLabel.text);
	}
}
