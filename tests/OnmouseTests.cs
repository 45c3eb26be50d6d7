using System;
using System.IO;
using UnityEngine;
using Xunit;

public class OnmouseTests
{
	const string Click = "OnMouseDown";

	// Loads the scene, sends a new button of that name each message, and returns what was printed after the load.
	static string[] Send (string scene, string button, params string[] messages)
	{
		Application.LoadLevel (scene);
		StringWriter output = new StringWriter ();
		// Redirecting only after LoadLevel keeps the setup's own "LoadLevel" line out of the
		// result.
		Console.SetOut (output);
		Onmouse onmouse = new Onmouse { gameObject = { name = button } };
		foreach (string message in messages)
			onmouse.SendMessage (message);
		return output.ToString ().Split (new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void PlayAndMenuLoadTheirScenesAndAnUnmatchedButtonIsOnlyPunched ()
	{
		// A click prints the punch before the button's own action.
		Assert.Equal (new[] { "PunchScale Play x=0.15 y=0.15", "LoadLevel Main Menu" }, Send ("Menu", "Play", Click));
		Assert.Equal (new[] { "PunchScale Menu x=0.15 y=0.15", "LoadLevel Menu" }, Send ("Easy", "Menu", Click));
		Assert.Equal (new[] { "PunchScale Nothing x=0.15 y=0.15" }, Send ("Menu", "Nothing", Click));
	}

	[Fact]
	public void FramesInMenuStartTheLoopingPunchOnceAndStartClearsTheBanner ()
	{
		PlayerPrefs.SetInt ("banner", 1);
		// Two Update calls yield one looping punch, so it starts only once per button.
		Assert.Equal (new[] { "PunchScale Play LoopType=loop delay=1 easeType=easeInOutBack time=1 x=0.08 y=0.08" }, Send ("Menu", "Play", "Start", "Update", "Update"));
		Assert.Equal (0, PlayerPrefs.GetInt ("banner"));
		Assert.Empty (Send ("Easy", "Play", "Start", "Update", "Update"));
	}

	[Theory]
	[InlineData ("Facebook", @"https://www\.facebook\.com/dialog/feed\?")]
	[InlineData ("Twitter", @"https://twitter\.com/intent/tweet\?")]
	public void SharingOpensTheLastScoreInEasyTheHighScoreInMenu1AndNothingElsewhere (string button, string page)
	{
		Onmouse.score = 12;
		PlayerPrefs.SetInt ("high", 42);
		// Index 1 skips the punch line that every click prints first.
		Assert.Matches ("^OpenURL " + page + @"\S+=Hey%20i%20have%20scored%2012%20in\S+$", Send ("Easy", button, Click)[1]);
		Assert.Matches ("^OpenURL " + page + @"\S+=Hey%20My%20HighScore%20is%2042%20in\S+$", Send ("Menu1", button, Click)[1]);
		// Single means only the punch was printed, with no URL opened.
		Assert.Single (Send ("Main Menu", button, Click));
	}

	[Fact]
	public void RateOpensTheStorePageAndExitQuits ()
	{
		Assert.Equal ("OpenURL https://play.google.com/store/apps/details?id=com.evrevik.hopinhoop", Send ("Menu", "Rate", Click)[1]);
		Assert.Equal ("Quit", Send ("Menu", "Exit", Click)[1]);
	}
}
