/*
 * Drives the tutorial scene through Play's scripted "wait" and "tap" steps and checks the
 * typed-out text, the next and back buttons' colour and visibility, and the hand-off to the world
 * map. Play.From starts a run and Play.Then continues that same run, so each assertion depends on
 * the time that earlier steps have added up.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	[Fact]
	public void PagesTypeOutAndNextOnTheLastOpensTheWorldMapWithFiveShields()
	{
		// After one second the first page is only partly typed; half a second more completes it,
		// so the text grows with elapsed time.
		Play.From("Tutorial", "wait 1");
		Assert.Equal("Selamat d", Play.Text("EnemyText"));
		Play.Then("wait 0.5");
		Assert.Equal("Selamat datang", Play.Text("EnemyText"));

		Play.Then("tap _nextTexture", "wait 2");
		Assert.StartsWith("APA MAKSUD DADAH", Play.Text("EnemyText"));
		Play.Then("tap _nextTexture", "wait 2");
		Assert.StartsWith("HUBUNGAN ANTARA", Play.Text("EnemyText"));
		Play.Then("tap _nextTexture", "wait 2");
		Assert.StartsWith("CARA MENGELAK", Play.Text("EnemyText"));

		// The fourth tap, on the last page, returns a screen dump headed by the world map and
		// leaves Shield at 5.
		Assert.StartsWith("== World Map", Play.Then("tap _nextTexture"));
		Assert.Equal(5, PlayerPrefs.GetInt("Shield"));
	}

	[Fact]
	public void NextFlashesGreenForHalfASecond()
	{
		Play.From("Tutorial", "tap _nextTexture");
		GUITexture next = GameObject.Find("_nextTexture").GetComponent<GUITexture>();
		// Just after the tap the button is full green with no red; by 0.6 s both channels are back
		// at 0.5.
		Assert.Equal(1f, next.color.g);
		Assert.Equal(0f, next.color.r);
		Play.Then("wait 0.6");
		Assert.Equal(0.5f, next.color.g);
		Assert.Equal(0.5f, next.color.r);
	}

	[Fact]
	public void BackIsHiddenOnPageOneAndGoesBackAPageAfter()
	{
		Play.From("Tutorial", "wait 0.1");
		Assert.False(Play.Shown("_backTexture"));
		// Two taps reach page three, so back then returns to the second page.
		Play.Then("tap _nextTexture", "tap _nextTexture", "wait 2");
		Assert.True(Play.Shown("_backTexture"));
		Play.Then("tap _backTexture");
		Assert.Equal(1f, GameObject.Find("_backTexture").GetComponent<GUITexture>().color.g);
		Play.Then("wait 2");
		Assert.StartsWith("APA MAKSUD DADAH", Play.Text("EnemyText"));
	}
}
