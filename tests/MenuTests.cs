/*
 * Drives Example.Main with option and seconds pairs, then checks its console output, the level
 * index and the controller's bar. Run swaps Console.Out for a StringWriter, so level-load lines
 * and result lines arrive in one string.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests
{
	static string Run(params string[] args)
	{
		var output = new System.IO.StringWriter();
		Console.SetOut(output);
		Example.Main(args);
		return output.ToString();
	}

	[Theory]
	[InlineData("Menu", "Loading level 0")]
	[InlineData("Restart", "Loading level 1")]
	[InlineData("Start", "")]
	[InlineData("Other", "")]
	public void GazingForASecondRunsTheOption(string option, string loaded)
	{
		// The result line starts with the option, so the text before it is whatever loading
		// printed.
		Assert.Equal(loaded, Run(option, "1.2").Split(option)[0].Trim());
	}

	[Fact]
	public void LookingAwayOrReleasingCancels()
	{
		Run("Menu", "0.5", "Menu", "0.6");
		var aim = new GameObject().AddComponent<vrAim>();
		aim.opcja = "Menu";
		aim.OnPointerEnter(null);
		MonoBehaviour.Frame(0.3f);
		MonoBehaviour.Frame(0.3f);
		aim.OnPointerUp(null);
		MonoBehaviour.Frame(0.6f);
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(MenuController.instance.loadingBarVR.activeSelf);
	}

	[Fact]
	public void BarIsHiddenAtStartAndFillsWithTheSecondsGazed()
	{
		Run();
		Assert.False(MenuController.instance.loadingBarVR.activeSelf);
		Assert.Contains("fill 0.50, bar True", Run("Restart", "0.5"));
	}

	[Fact]
	public void MenuAndCrosshairAppearAfter176Seconds()
	{
		// 175 s is 10500 frames; the second gaze of 2 s carries the total past 176 s.
		Assert.Matches("menu False, crosshair False\n.*menu True, crosshair True", Run("Start", "175", "Start", "2"));
	}
}
