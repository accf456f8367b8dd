using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainMenuTests
{
	[Fact]
	public void PlayOpensTutorial()
	{
		PlayerPrefs.DeleteAll();
		Player.Start("Main Menu");
		string screen = Player.Do("tap playButton");
		Assert.StartsWith("== Tutorial", screen);
	}
}
