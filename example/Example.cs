// Plays Unity's part: sends the pause events, then wires one ModeBanner as its scene would and draws it.
using System;
using UnityEngine;

public static class Example {
	public static void Main(string[] args) {
		// Awake runs first so that PauseController.instance is set before the loop below calls it.
		new PauseController().Awake();
		// Arguments after the first four are pause events: "pause" means paused, and any other
		// word means a resume.
		for (int i = 4; i < args.Length; i++)
			PauseController.instance.OnApplicationPause(args[i] == "pause");
		// Mode, score, star count and locked flag come from the first four arguments, for example
		// "2 120 45 false".
		var banner = Banner(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]), bool.Parse(args[3]));
		banner.UpdateMode();
		foreach (var label in new[] { banner.ModeLabel, banner.ScoreLabel, banner.StarLabel })
			Console.WriteLine(label.text + (label.enabled ? " shown" : " hidden"));
		Console.WriteLine("Lock " + (banner.LockSprite.enabled ? "shown" : "hidden") + ", tint " + banner.BackSprite.color);
	}

	/// <summary>
	/// Builds a banner with fresh labels and sprites, doing the wiring a scene would, so callers
	/// can read them after UpdateMode.
	/// </summary>
	public static ModeBanner Banner(int mode, int score, int star, bool locked) {
		return new ModeBanner { Mode = mode, Score = score, Star = star, Locked = locked,
			ModeLabel = new UILabel(), ModeLabelShadow = new UILabel(), ScoreLabel = new UILabel(), ScoreLabelShadow = new UILabel(),
			StarLabel = new UILabel(), LockSprite = new SpriteRenderer(), BackSprite = new SpriteRenderer() };
	}
}
