using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays from a fresh start in the named level; returns what the screen shows after the last command.
static class Play
{
	public static string From(string level, params string[] commands)
	{
		PlayerPrefs.DeleteAll();
		Player.Start(level);
		string screen = Player.Screen();
		foreach (string command in commands) screen = Player.Do(command);
		return screen;
	}

	public static string Then(params string[] commands)
	{
		string screen = null;
		foreach (string command in commands) screen = Player.Do(command);
		return screen;
	}
}
