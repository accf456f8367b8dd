using System;
using System.Globalization;
using System.Text;
using UnityEngine;

// Plays the game as Unity's player would: starts at "Main Menu" (or the level named as the argument),
// reads "tap NAME" and "wait SECONDS" a line at a time, and prints what the screen shows after each.
public static class Player
{
	public static void Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : "Main Menu");
		Console.Write(Screen());
		string line;
		while ((line = Console.ReadLine()) != null)
			Console.Write(Do(line));
	}

	public static void Start(string level)
	{
		Levels.Register();
		Engine.Load(level);
	}

	// Runs one command; returns what the screen shows after it.
	public static string Do(string command)
	{
		string[] words = command.Trim().Split(' ', 2);
		if (words[0] == "tap" && words.Length == 2)
		{
			GameObject target = GameObject.Find(words[1]);
			if (target == null) return "nothing is named " + words[1] + "\n";
			Vector2 point = Centre(target);
			Engine.Frame(new Touch { position = point, phase = TouchPhase.Began });
			Engine.Frame(new Touch { position = point, phase = TouchPhase.Ended });
		}
		else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
		{
			for (int i = (int)Math.Round(seconds * Engine.FramesPerSecond); i > 0; i--)
				Engine.Frame();
		}
		else return "commands: tap NAME, wait SECONDS\n";
		return Screen();
	}

	static Vector2 Centre(GameObject o)
	{
		if (o.GetComponent<GUITexture>() != null) return o.GetComponent<GUITexture>().GetScreenRect().center;
		if (o.GetComponent<Collider>() != null) return o.GetComponent<Collider>().screenRect.center;
		return new Vector2(o.transform.position.x * UnityEngine.Screen.width, o.transform.position.y * UnityEngine.Screen.height);
	}

	// The level and the time, each enabled text with its words, the enabled pictures, the objects moved
	// since the table placed them, the clips played.
	public static string Screen()
	{
		StringBuilder s = new StringBuilder();
		s.AppendFormat(CultureInfo.InvariantCulture, "== {0}  t={1:0.00}\n", Application.loadedLevelName, Time.time);
		StringBuilder shown = new StringBuilder(), moved = new StringBuilder();
		foreach (GameObject o in Engine.Objects)
		{
			GUIText text = o.GetComponent<GUIText>();
			if (text != null && text.enabled) s.Append("text ").Append(o.name).Append(": ").Append(text.text.Replace("\n", "\\n")).Append('\n');
			GUITexture picture = o.GetComponent<GUITexture>();
			if (picture != null && picture.enabled) shown.Append(' ').Append(o.name);
			Vector3 at = o.transform.position;
			if (Levels.Placed.TryGetValue(o, out Vector2 placed) && (at.x != placed.x || at.y != placed.y))
				moved.AppendFormat(CultureInfo.InvariantCulture, " {0} ({1:0.000}, {2:0.000})", o.name, at.x, at.y);
		}
		s.Append("shown:").Append(shown).Append('\n');
		if (moved.Length > 0) s.Append("moved:").Append(moved).Append('\n');
		if (Engine.Played.Count > 0) s.Append("played: ").Append(string.Join(", ", Engine.Played)).Append('\n');
		Engine.Played.Clear();
		return s.ToString();
	}
}
