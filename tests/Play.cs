using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the player as typed input would; each returns what the screen shows after the last command.
static class Play
{
	// From a fresh start: no PlayerPrefs set.
	public static string From(string level, params string[] commands)
	{
		PlayerPrefs.DeleteAll();
		return At(level, commands);
	}

	// With the PlayerPrefs the test has set.
	public static string At(string level, params string[] commands)
	{
		Player.Start(level);
		return commands.Length == 0 ? Player.Screen() : Then(commands);
	}

	public static string Then(params string[] commands)
	{
		string screen = null;
		foreach (string command in commands) screen = Player.Do(command);
		return screen;
	}

	public static string Text(string name) { return GameObject.Find(name).GetComponent<GUIText>().text; }

	public static bool Shown(string name) { return GameObject.Find(name).GetComponent<GUITexture>().enabled; }
}
