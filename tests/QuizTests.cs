/*
 * Plays the final quiz through its yes and no boxes: the intro, ten questions scored in
 * LastBossScore, the Game Over graphic chosen by that score, and the skull shown for a lost game.
 * Answers count only once a question has been up for two seconds, so each question gets a
 * 2.1-second wait before it is answered.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class QuizTests
{
	// Question ids 16 to 24 are answered NO; these are their texts. The rest are answered YES.
	static readonly string[] NoQuestions =
	{
		"Apakah yang dimaksudkan dengan Dadah", "Bagaimanakah yang dikatakan sebagai \npenyalahgunaan dadah",
		"Antara berikut yang manakah dikatakan \nsebagai Dadah?", "Dadah jenis opiat digunakan dalam \nperubatan untuk?",
		"Adakah penagih dadah diwarisi turun \ntemurun?", "Amalan pemakanan yang TIDAK sihat \nmampu menceriakan hidup",
		"Saya perlukan kawan yang merokok \natau ketagih alkohol", "Penyakit yang berisiko bagi peminum \nalkohol:",
		"Daun ketum banyak terdapat di mana?",
	};

	// Plays the whole quiz, answering each question right or wrong; returns the questions asked.
	static List<string> Answer(bool right)
	{
		List<string> asked = new List<string>();
		for (int n = 0; n < 10; n++)
		{
			Play.Then("wait 2.1");
			string question = Play.Text("soalan");
			asked.Add(question);
			// Taps yes when being right matches the question being a YES one. For a NO question
			// answered right this gives false == true, which is false, so noBox is tapped.
			bool yes = !NoQuestions.Contains(question) == right;
			int before = PlayerPrefs.GetInt("LastBossScore");
			Play.Then(yes ? "tap yesBox" : "tap noBox");
			// Only a right answer adds one to the score.
			Assert.Equal(before + (right ? 1 : 0), PlayerPrefs.GetInt("LastBossScore"));
		}
		return asked;
	}

	[Fact]
	public void TenDifferentQuestionsAllRightScoreTenAndGameOverShowsIt()
	{
		// At 7.9 seconds the intro text is still up; by 8.1 seconds the start prompt shows.
		string screen = Play.From("Game Map MCQ", "wait 7.9");
		Assert.Contains("text soalan: Sebelum sampai ke rumah", screen);
		Assert.Contains("text soalan: Tekan Yes untuk bermula.", Play.Then("wait 0.2"));
		Assert.Equal("YES", Play.Text("yes"));
		Play.Then("tap yesBox");

		List<string> asked = Answer(true);
		Assert.Equal(10, asked.Distinct().Count());
		Assert.Equal(10, PlayerPrefs.GetInt("LastBossScore"));
		Assert.Contains("text soalan: Tahniah!!", Play.Then("wait 0.1"));
		Assert.Contains("text yes: Balik Rumah", Play.Then("wait 2.1"));

		screen = Play.Then("tap yesBox", "wait 0.1");
		Assert.StartsWith("== Game Over", screen);
		Assert.Contains(" _score[9]", screen);
		// Counts the entries in the shown list: exactly one score picture is enabled, _score[9]
		// for a score of ten.
		Assert.Equal(1, screen.Split(" _score[").Length - 1);
		Assert.DoesNotContain("_skull", screen);
		Transform graphic = GameObject.Find("_score[9]").transform;
		Assert.Equal(0.552f, graphic.localScale.x, 3);
		Play.Then("wait 1.5");
		// The graphic's scale falls from 0.552 to 0.368 over 1.5 seconds.
		Assert.Equal(0.368f, graphic.localScale.x, 3);
		Assert.StartsWith("== Main Menu", Play.Then("tap _button"));
	}

	[Fact]
	public void AnswersCountOnlyTwoSecondsAfterTheQuestionShows()
	{
		Play.From("Game Map MCQ", "wait 8.1", "tap yesBox", "wait 0.5");
		string question = Play.Text("soalan");
		// Both taps come 0.5 seconds after the question shows, so neither counts and the question
		// stays.
		Play.Then("tap yesBox", "tap noBox", "wait 1");
		Assert.Equal(question, Play.Text("soalan"));
		Assert.Equal(0, PlayerPrefs.GetInt("LastBossScore"));
	}

	[Fact]
	public void AllWrongScoresZeroAndGameOverShowsTheZeroGraphic()
	{
		Play.From("Game Map MCQ", "wait 8.1", "tap yesBox");
		Answer(false);
		Assert.Equal(0, PlayerPrefs.GetInt("LastBossScore"));
		string screen = Play.Then("wait 2.1", "tap yesBox", "wait 0.1");
		Assert.StartsWith("== Game Over", screen);
		// A score of zero shows _score[10].
		Assert.Contains(" _score[10]", screen);
		Assert.Equal(1, screen.Split(" _score[").Length - 1);
	}

	[Fact]
	public void LosingTheLastShieldShowsTheSkullAndNoScore()
	{
		// With Level at 2, the screen shows the skull and neither the score nor home.
		Play.Fresh(("Level", 2));
		string screen = Play.At("Game Over", "wait 0.1");
		Assert.Contains("text _text: Anda tidak berjaya", screen);
		Assert.Contains(" _skull", screen);
		Assert.DoesNotContain("_score", screen);
		Assert.DoesNotContain("_home", screen);
		Assert.StartsWith("== Main Menu", Play.Then("tap _button"));
	}
}
