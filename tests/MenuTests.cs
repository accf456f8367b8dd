/*
 * Checks the menu levels' buttons and text: taps open Tutorial, Credit and Option, close and home
 * return to the right level, and the credit text crawls up and then stops. Each tap is one Began
 * frame and one Ended frame at the named object's centre.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuButtonsOpenTutorialAndCreditWithOneClick()
	{
		string screen = Play.From("Main Menu", "tap playButton");
		Assert.StartsWith("== Tutorial", screen);
		// Each screen print clears Played, so the clip listed here came from this tap.
		Assert.Contains("played: _FrenFrenOniMa\n", screen);

		screen = Play.From("Main Menu", "tap _pause");
		Assert.StartsWith("== Credit", screen);
		Assert.Contains("played: _FrenFrenOniMa\n", screen);
	}

	[Fact]
	public void CreditTextCrawlsUpUntilPastTopThenStops()
	{
		string screen = Play.From("Main Menu", "tap _pause");
		Assert.Contains("text tc: \\nFight For Future 2.0\\n\\nProject Lead : Alex Morgan", screen);
		// Nothing counts as moved yet, because Placed is recorded right after the level is built.
		Assert.DoesNotContain("moved:", screen);
		float start = Play.Moved(Play.Then("wait 1"), "tc").y;
		Assert.True(Play.Moved(Play.Then("wait 1"), "tc").y > start + 0.15f);
		float stopped = Play.Moved(Play.Then("wait 10"), "tc").y;
		// The text stops just past 0.9 of the screen height.
		Assert.True(stopped > 0.9f && stopped < 0.91f);
		Assert.Equal(stopped, Play.Moved(Play.Then("wait 1"), "tc").y);
	}

	[Fact]
	public void PauseOpensOptionWhichTypesItsHelp()
	{
		string screen = Play.From("Tutorial", "tap _pause", "wait 1.2");
		Assert.StartsWith("== Option", screen);
		Assert.Contains("text Game Logo: Sila tekan", screen);
		Assert.StartsWith("== Main Menu", Play.Then("tap _btntwin[0]"));
	}

	[Theory]
	[InlineData("Tutorial")]
	[InlineData("World Map")]
	[InlineData("Game Map One")]
	[InlineData("Game Map Two")]
	[InlineData("Game Map Three")]
	public void CloseGoesBackToTheLevelThatPaused(string level)
	{
		Assert.StartsWith("== " + level, Play.From(level, "tap _pause", "tap _btntwin[1]"));
	}

	[Fact]
	public void CloseFromCreditGoesBackToMainMenu()
	{
		// The path is Main Menu, then Credit, then Option; close skips Credit and goes back to
		// Main Menu.
		Assert.StartsWith("== Main Menu", Play.From("Main Menu", "tap _pause", "tap _pause", "tap _btntwin[1]"));
	}

	[Theory]
	[InlineData("Tutorial", null)]
	[InlineData("World Map", "Tutorial")]
	[InlineData("Game Map One", "World Map")]
	[InlineData("Game Map Three", "World Map")]
	public void HomeShowsOnlyOnMapsAndGoesUpALevel(string level, string home)
	{
		string screen = Play.From(level, "tap _pause", "wait 0.1");
		Assert.Equal(home != null, screen.Contains(" _btnHome"));
		Assert.StartsWith("== " + (home ?? "Option"), Play.Then("tap _btnHome"));
	}
}
