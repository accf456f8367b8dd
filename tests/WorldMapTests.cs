/*
 * Tests the world map scene from preferences seeded with Play.Fresh (Level, Virgin, Shield) and
 * opened with Play.At. The string a step returns is a screen dump whose first line names the
 * current scene, and it also lists shown textures, text and played sounds. The tests cover the
 * avatar's walk, the locks set by Virgin, taps on maps, the error box's timing, and the shield and
 * face textures.
 */
using UnityEngine;
using Xunit;

public class WorldMapTests
{
	[Fact]
	public void FirstVisitWalksRightThenOpensGameMapOne()
	{
		// On a first visit the Sprite has moved right to an x between 0.2 and 0.4 after one
		// second, with some _migi shown and no _hidari.
		float x = Play.Moved(Play.From("World Map", "wait 1"), "Sprite").x;
		Assert.True(x > 0.2f && x < 0.4f);
		Assert.Contains(new[] { 0, 1, 2, 3, 4 }, i => Play.Shown("_migi[" + i + "]"));
		Assert.DoesNotContain(new[] { 0, 1, 2, 3, 4 }, i => Play.Shown("_hidari[" + i + "]"));

		Assert.StartsWith("== Game Map One", Play.Then("wait 3"));
		// Reaching Game Map One sets Virgin to 1, npc1 to npc5 to 4 and npc6 to 2.
		Assert.Equal(1, PlayerPrefs.GetInt("Virgin"));
		for (int n = 1; n <= 5; n++) Assert.Equal(4, PlayerPrefs.GetInt("npc" + n));
		Assert.Equal(2, PlayerPrefs.GetInt("npc6"));
	}

	[Theory]
	[InlineData(1, 2, "Game Map Two", 3)]
	[InlineData(2, 4, "Game Map Three", 5)]
	[InlineData(3, 6, "Game Map MCQ", 7)]
	public void AfterAMapIsWonTheAvatarWalksToTheNext(int level, int virgin, string next, int virginAfter)
	{
		// Each row pairs a won level with an even Virgin, and the walk raises Virgin by one: level
		// 2 with Virgin 4 leads to Game Map Three with Virgin 5.
		Play.Fresh(("Level", level), ("Virgin", virgin));
		Assert.StartsWith("== World Map", Play.At("World Map", "wait 1"));
		Assert.StartsWith("== " + next, Play.Then("wait 8"));
		Assert.Equal(virginAfter, PlayerPrefs.GetInt("Virgin"));
	}

	[Theory]
	[InlineData(1, 3)]
	[InlineData(3, 2)]
	[InlineData(5, 1)]
	[InlineData(7, 0)]
	public void LocksFollowTheMapsReached(int virgin, int locked)
	{
		Play.Fresh(("Virgin", virgin), ("Level", 9));
		Play.At("World Map", "wait 0.1");
		// With Virgin 3, locked is 2, so _lock[0] is hidden and _lock[1] and _lock[2] are shown.
		for (int i = 0; i < 3; i++) Assert.Equal(i >= 3 - locked, Play.Shown("_lock[" + i + "]"));
	}

	[Fact]
	public void AReachedMapOpensOnATapWithTheClick()
	{
		Play.Fresh(("Virgin", 3), ("Level", 9));
		// Virgin 3 has reached map index 1, so the tap opens Game Map Two, plays the click and
		// sets Level to 2.
		string screen = Play.At("World Map", "tap _map[1]");
		Assert.StartsWith("== Game Map Two", screen);
		Assert.Contains("played: _FrenFrenOniMa\n", screen);
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void AMapNotReachedShowsTheErrorBoxForThreeSeconds()
	{
		Play.Fresh(("Virgin", 1), ("Level", 9));
		// Virgin 1 has not reached map index 1: the box is still up at 2.5 s and gone by 3.1 s.
		string screen = Play.At("World Map", "tap _map[1]", "wait 2.5");
		Assert.StartsWith("== World Map", screen);
		Assert.Contains("text _errorTex: Sila melepasi peringkat \\nawal dahulu", screen);
		Assert.Contains(" _errorBox", screen);
		screen = Play.Then("wait 0.6");
		Assert.DoesNotContain("_errorTex", screen);
		Assert.DoesNotContain("_errorBox", screen);
	}

	[Theory]
	[InlineData(5, 0)]
	[InlineData(3, 1)]
	[InlineData(1, 3)]
	[InlineData(0, 4)]
	public void ShieldsAndFaceFollowShield(int shield, int face)
	{
		Play.Fresh(("Shield", shield), ("Virgin", 1));
		Play.At("World Map", "wait 0.1");
		for (int i = 0; i < 5; i++)
		{
			// Shield 3, for example, shows the first three shield textures and only
			// _tsutsukakushi[1].
			Assert.Equal(i < shield, Play.Shown("_shieldTexture[" + i + "]"));
			Assert.Equal(i == face, Play.Shown("_tsutsukakushi[" + i + "]"));
		}
	}
}
