using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the player as typed input would; each returns what the screen shows after the last command.
static class Play
{
	// From a fresh start: no PlayerPrefs set.
	public static string From(string level, params string[] commands)
	{
		// Clears PlayerPrefs left by an earlier test. Tests run one at a time because PlayerPrefs
		// is shared state.
		Fresh();
		return At(level, commands);
	}

	// No PlayerPrefs set but these.
	public static void Fresh(params (string key, int value)[] prefs)
	{
		PlayerPrefs.DeleteAll();
		foreach ((string key, int value) in prefs) PlayerPrefs.SetInt(key, value);
	}

	// With the PlayerPrefs the test has set.
	public static string At(string level, params string[] commands)
	{
		Player.Start(level);
		// Then returns null when given no commands, so a bare start reads the screen directly.
		return commands.Length == 0 ? Player.Screen() : Then(commands);
	}

	public static string Then(params string[] commands)
	{
		string screen = null;
		foreach (string command in commands) screen = Player.Do(command);
		return screen;
	}

	// Where the screen's `moved:` line has the named object.
	public static Vector2 Moved(string screen, string name)
	{
		// Coordinates must be unsigned digits and dots. They are parsed with the invariant culture
		// so "0.3" reads the same under a comma-decimal locale.
		Match m = Regex.Match(screen, "moved:.* " + Regex.Escape(name) + @" \(([\d.]+), ([\d.]+)\)");
		Assert.True(m.Success, name + " has not moved: " + screen);
		return new Vector2(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture));
	}

	public static string Text(string name) { return GameObject.Find(name).GetComponent<GUIText>().text; }

	public static bool Shown(string name) { return GameObject.Find(name).GetComponent<GUITexture>().enabled; }
}
