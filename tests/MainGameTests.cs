/*
 * Plays the NPC match in Main Game from prefs set beforehand and checks each answer's effect on
 * Friend, Shield and the npc keys. Meet finds the slot that holds a wanted answer, retrying fresh
 * loads because the offered answers vary; taps then go to that slot's _hentai button after the
 * two-second lock.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MainGameTests
{
	// Meets NPC tp of the stage's map with the answer asked for among the three offered; returns its slot.
	static int Meet(int stage, int tp, int ai, int answer, int shield = 4)
	{
		// One load may not offer the wanted answer, so up to 50 fresh loads are tried. Example:
		// answer 3 in slot 2 shows _armSlave[11].
		for (int tries = 0; tries < 50; tries++)
		{
			Play.Fresh(("Level", stage), ("stage", stage), ("tp", tp), ("AI", ai), ("Shield", shield), ("Friend", 1), ("LevelControl", 1), ("npc" + tp, 4), ("npc" + (tp + 1), 2));
			Play.At("Main Game");
			// The stars under slot k show which of the four answers it holds (_armSlave[4k + answer]).
			for (int slot = 0; slot < 3; slot++)
				if (Play.Shown("_armSlave[" + (4 * slot + answer) + "]")) return slot;
		}
		throw new Xunit.Sdk.XunitException("answer " + answer + " never offered");
	}

	[Fact]
	public void ShowsTheNpcItsQuestionAndThreeOfItsAnswers()
	{
		Play.Fresh(("stage", 1), ("tp", 3), ("AI", 2));
		string screen = Play.At("Main Game", "wait 0.1");
		Assert.Contains("text _textName: Perokok\n", screen);
		Assert.Contains("text _textContent: Kitakan member, betul tak?", screen);
		Assert.Equal(new[] { 2 }, Enumerable.Range(0, 15).Where(i => Play.Shown("_yokodera[" + i + "]")));
		Assert.Equal(new[] { 1 }, Enumerable.Range(0, 3).Where(i => Play.Shown("_komame[" + i + "]")));
		string[] all = { "Terima kasih \\nuntuk rokok ini.", "Bukan, kita \\nbukannya member.", "Betul, tapi aku \\ntidak merokok.", "Betul, tapi rokok \\nsekarang mahal" };
		// Newlines are escaped the way Player.Screen escapes them, so the texts compare with all.
		string[] offered = Enumerable.Range(0, 3).Select(k => Play.Text("_textAnswer[" + k + "]").Replace("\n", "\\n")).ToArray();
		Assert.Equal(3, offered.Distinct().Count());
		Assert.All(offered, a => Assert.Contains(all, p => a.StartsWith(p)));
		// Each slot's single shown star row says which of the four answers its text must start
		// with.
		for (int k = 0; k < 3; k++)
			Assert.StartsWith(all[Enumerable.Range(0, 4).Single(a => Play.Shown("_armSlave[" + (4 * k + a) + "]"))], offered[k]);
	}

	[Fact]
	public void AnAnswerCountsAfterTwoSecondsShowsItsFeedbackThenReturnsToTheMap()
	{
		int slot = Meet(1, 1, 1, 3);
		// At 1.5 seconds the tap is too early and Friend stays 1; the next tap, after about two
		// seconds (100 frames), counts.
		Play.Then("wait 1.5", "tap _hentai[" + slot + "]");
		Assert.Equal(1, PlayerPrefs.GetInt("Friend"));
		Assert.Contains("played: _FrenFrenOniMa", Play.Then("wait 0.5", "tap _hentai[" + slot + "]"));
		string screen = Play.Then("wait 0.1");
		Assert.Contains("text _textContent: Cadangan yang bagus!", screen);
		Assert.Contains("text _friendText: Friend : 2\n", screen);
		// The feedback is still up 7.7 seconds after the counted tap; at 8.1 the map is back, with
		// npc1's picture hidden.
		Assert.Contains("text _textContent: Cadangan yang bagus!", Play.Then("wait 7.6"));
		Assert.StartsWith("== Game Map One", Play.Then("wait 0.4"));
		Assert.False(Play.Shown("eTexture[0]"));
	}

	// Meeting npc1 of the stage (1 smoking, 2 alcohol, 3 drugs) with Shield 4, Friend 1 and npc2 already won:
	// answer 0 accepts, 1 to 3 refuse with one to three stars; then Friend, Shield, npc1 and npc2.
	[Theory]
	[InlineData(1, 1, 0, 2, 3, 2, 2)]
	[InlineData(1, 1, 1, 1, 4, 4, 2)]
	[InlineData(1, 1, 2, 2, 4, 2, 2)]
	[InlineData(1, 1, 3, 2, 5, 2, 2)]
	[InlineData(1, 2, 0, 2, 3, 2, 2)]
	[InlineData(1, 2, 1, 0, 4, 4, 4)]
	[InlineData(1, 2, 2, 1, 4, 4, 2)]
	[InlineData(1, 2, 3, 2, 4, 2, 2)]
	[InlineData(1, 3, 0, 2, 3, 2, 2)]
	[InlineData(1, 3, 1, 0, 4, 4, 4)]
	[InlineData(1, 3, 2, 0, 4, 4, 4)]
	[InlineData(1, 3, 3, 1, 4, 4, 2)]
	[InlineData(2, 1, 0, 2, 2, 2, 2)]
	[InlineData(2, 2, 0, 2, 2, 2, 2)]
	[InlineData(2, 3, 0, 2, 2, 2, 2)]
	[InlineData(3, 1, 0, 2, 1, 2, 2)]
	[InlineData(3, 2, 0, 2, 1, 2, 2)]
	[InlineData(3, 3, 0, 2, 1, 2, 2)]
	public void EachAnswerHasItsOutcome(int stage, int ai, int answer, int friend, int shield, int npc, int nextNpc)
	{
		// Row (1, 1, 0, ...): accepting on stage 1 takes one shield, 4 to 3, yet raises Friend to
		// 2; stages 2 and 3 take two and three shields.
		int slot = Meet(stage, 1, ai, answer);
		string screen = Play.Then("wait 2.1", "tap _hentai[" + slot + "]", "wait 0.1");
		Assert.Contains(new[] { "tiada", "satu", "dua", "tiga" }[answer] + " bintang", screen);
		Assert.Equal(friend, PlayerPrefs.GetInt("Friend"));
		Assert.Equal(shield, PlayerPrefs.GetInt("Shield"));
		Assert.Equal(npc, PlayerPrefs.GetInt("npc1"));
		Assert.Equal(nextNpc, PlayerPrefs.GetInt("npc2"));
	}

	[Theory]
	[InlineData(1, 1)]
	[InlineData(2, 1)]
	[InlineData(3, 2)]
	public void AcceptingWithTooFewShieldsEndsTheGame(int stage, int shield)
	{
		// Each row holds no more shields than accepting takes on its stage, so Shield ends at 0
		// and Game Over follows.
		int slot = Meet(stage, 1, 1, 0, shield);
		string screen = Play.Then("wait 2.1", "tap _hentai[" + slot + "]", "wait 0.1");
		Assert.Equal(0, PlayerPrefs.GetInt("Shield"));
		Assert.Contains("text _textContent: Game Over\n", screen);
		Assert.DoesNotContain(" _shieldTexture", screen);
		Assert.StartsWith("== Game Over", Play.Then("wait 8"));
	}

	[Fact]
	public void AWonNpcLeavesItsMapAndALostFriendsNpcComesBack()
	{
		// With tp 2, Meet leaves npc3 at 2, so eTexture[2] is hidden; the friend gained here hides
		// eTexture[1] too.
		int slot = Meet(1, 2, 2, 3);
		Play.Then("wait 2.1", "tap _hentai[" + slot + "]");
		Assert.StartsWith("== Game Map One", Play.Then("wait 8.1"));
		Assert.False(Play.Shown("eTexture[1]"));
		Assert.False(Play.Shown("eTexture[2]"));

		// Answer 1 with AI 2 drops Friend to 0 and sets both npc2 and npc3 to 4, so both pictures
		// show again.
		slot = Meet(1, 2, 2, 1);
		Play.Then("wait 2.1", "tap _hentai[" + slot + "]");
		Assert.StartsWith("== Game Map One", Play.Then("wait 8.1"));
		Assert.True(Play.Shown("eTexture[1]"));
		Assert.True(Play.Shown("eTexture[2]"));
	}
}
