/*
 * Drives the map levels through typed commands and checks the printed screen and PlayerPrefs: the
 * intro and helper on the first map, hiding NPCs already won, winning a map with enough friends,
 * and the avatar walking to a tap. Each wait runs Engine.FramesPerSecond frames per second, so
 * "wait 3" is 150 frames.
 */
using UnityEngine;
using Xunit;

public class GameMapTests
{
	[Fact]
	public void IntroHelperAndNpcTapOpenTheMainGame()
	{
		Assert.StartsWith("== Game Map One", Play.From("World Map", "wait 3"));
		string screen = Play.Then("wait 9.6");
		Assert.Contains("text _textContent: Anda dikehendaki mencari 5 orang kawan", screen);
		Assert.True(Play.Shown("_textContainer"));
		// Tapping an NPC while the intro text is up leaves the level as it is.
		Assert.StartsWith("== Game Map One", Play.Then("tap eTexture[0]"));
		Assert.DoesNotContain("_textContent", Play.Then("wait 0.3"));

		screen = Play.Then("tap _counterDude", "wait 7.8");
		Assert.Contains("text _textContent: Sila tekan pada perokok", screen);
		Assert.DoesNotContain("_textContent", Play.Then("wait 0.3"));

		for (int i = 0; i < 5; i++) Assert.True(Play.Shown("eTexture[" + i + "]"));
		// The NPC picked sets tp; here eTexture[3] is expected to give tp 4, with stage 1 for the
		// first map.
		Assert.StartsWith("== Main Game", Play.Then("tap eTexture[3]"));
		Assert.Equal(1, PlayerPrefs.GetInt("stage"));
		Assert.Equal(4, PlayerPrefs.GetInt("tp"));
		Assert.InRange(PlayerPrefs.GetInt("AI"), 1, 3);
	}

	[Fact]
	public void OnlyNpcsStillToWinShowAndNoIntroOnReturn()
	{
		// npc1 at 2 marks an NPC already won, so its picture is hidden on return; npc2 at 4 is
		// still to win, so its picture shows and a tap on it opens the match.
		Play.Fresh(("LevelControl", 1), ("npc1", 2), ("npc2", 4));
		string screen = Play.At("Game Map One", "wait 0.1");
		Assert.DoesNotContain("_textContent", screen);
		Assert.False(Play.Shown("eTexture[0]"));
		Assert.True(Play.Shown("eTexture[1]"));
		Assert.StartsWith("== Game Map One", Play.Then("tap eTexture[0]"));
		Assert.StartsWith("== Main Game", Play.Then("tap eTexture[1]"));
	}

	[Theory]
	[InlineData("Game Map One", 5, 2)]
	[InlineData("Game Map Two", 10, 4)]
	[InlineData("Game Map Three", 15, 6)]
	public void EnoughFriendsWinTheMap(string map, int friends, int virgin)
	{
		// One friend short. Play.At rebuilds the map, and PlayerPrefs last across loads, so the
		// second run sees the raised count.
		Play.Fresh(("LevelControl", 1), ("Friend", friends - 1));
		Assert.DoesNotContain("Tahniah", Play.At(map, "wait 3"));
		PlayerPrefs.SetInt("Friend", friends);
		Assert.Contains("text _textContent: Tahniah", Play.At(map, "wait 1.5"));
		Assert.StartsWith("== World Map", Play.Then("wait 0.5"));
		Assert.Equal(virgin, PlayerPrefs.GetInt("Virgin"));
		Assert.Equal(0, PlayerPrefs.GetInt("Friend"));
	}

	[Fact]
	public void AvatarStandsAtItsPlaceAndATapWalksIt()
	{
		Play.Fresh(("LevelControl", 1));
		PlayerPrefs.SetFloat("mapposx", 0.5f);
		PlayerPrefs.SetFloat("mapposy", 0.3f);
		Play.At("Game Map One", "wait 0.1");
		Transform avatar = GameObject.Find("playerAvatar").transform;
		Assert.Equal(0.5f, avatar.position.x);
		Assert.Equal(0.3f, avatar.position.y);

		// A tap on _shieldTexture[0] (0.796, 0.283 of the screen): a step right and down each half second.
		Play.Then("tap _shieldTexture[0]", "wait 1.5");
		Assert.Equal(0.52f, avatar.position.x, 3);
		Assert.Equal(0.28f, avatar.position.y, 3);
		// Then it stops at the tap and stays there.
		Play.Then("wait 20");
		Assert.Equal(0.796f, avatar.position.x, 2);
		Assert.Equal(0.283f, avatar.position.y, 2);
		Assert.Equal(5, PlayerPrefs.GetInt("deady"));
		Vector3 stopped = avatar.position;
		// Two more seconds, 100 frames, leave the avatar exactly where it stopped.
		Play.Then("wait 2");
		Assert.Equal(stopped, avatar.position);
	}
}
