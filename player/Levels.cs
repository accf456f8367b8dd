using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The level table: the objects of each level, its scripts and their field values.
// An object is named after the field it fills; a field already filled by the table is left as it is.
public static class Levels
{
	static readonly Dictionary<string, int> Sizes = new Dictionary<string, int>
	{
		{ "_shieldTexture", 5 }, { "_map", 4 }, { "_lock", 3 }, { "_tsutsukakushi", 5 },
		{ "_appu", 5 }, { "_daun", 5 }, { "_hidari", 5 }, { "_migi", 5 },
		{ "_textAnswer", 3 }, { "_yokodera", 15 }, { "_komame", 3 }, { "_armSlave", 12 }, { "_hentai", 3 },
		{ "_btntwin", 2 }, { "_score", 11 },
	};

	static readonly (string name, Action build)[] Table =
	{
		("Main Menu", () =>
		{
			Script<menuScene>();
			Get<Collider>("playButton");
			Get<Camera>("Main Camera");
			Script<wmFFOM>();
		}),
		("Credit", () =>
		{
			Script<wmCredit>("tc");
			Script<wmPause>();
			Script<wmFFOM>();
		}),
		("Tutorial", () =>
		{
			wmTutorial tutorial = Script<wmTutorial>(t => t._enemyText = Get<GUIText>("EnemyText"));
			Script<wmTutorialButtonEffect>(b => { b.nbtn = tutorial._nextTexture; b.bbtn = tutorial._backTexture; });
			Script<wmAutoText>("EnemyText");
			Script<wmPause>();
			Script<wmFFOM>();
		}),
		("World Map", () =>
		{
			Script<wmWorldMap>();
			Avatar("Sprite");
			Script<wmMGexpression>();
			Script<wmPause>();
		}),
		("Game Map One", () => { Script<wmGameMap1>(m => m.eTexture = Elements<GUITexture>("eTexture", 5)); GameMap(); }),
		("Game Map Two", () => { Script<wmGameMap2>(m => m.eTexture = Elements<GUITexture>("eTexture", 10)); GameMap(); }),
		("Game Map Three", () => { Script<wmGameMap3>(m => m.eTexture = Elements<GUITexture>("eTexture", 15)); GameMap(); }),
		("Main Game", () =>
		{
			wmStart game = Script<wmStart>();
			Script<wmShieldFriendScaleEffect>("Game Logo", e => { e.shield = game._shieldTexture; e.score = game._friendText; });
			Script<wmFFOM>();
		}),
		("Game Map MCQ", () =>
		{
			Script<wmFINALBOSS>();
			Script<wmFFOM>();
		}),
		("Game Over", () =>
		{
			gameOverScene over = Script<gameOverScene>();
			foreach (GUITexture score in over._score)
				Script<endgame>(score.name, e => e._button = Get<GUITexture>("_button"));
			Script<wmFFOM>();
		}),
		("Option", () =>
		{
			Script<wmOpt>(o => o._optText = Get<GUIText>("Game Logo"));
			Script<wmAutoText>("Game Logo");
			Script<wmFFOM>();
		}),
	};

	// Each level has places of its own, so that no two things of any level share a point.
	const int PlacesPerLevel = 100, Columns = 52, Cell = 16;
	static int nextPlace;

	// Where the table placed each object of the level, to tell what has moved since.
	public static readonly Dictionary<GameObject, Vector2> Placed = new Dictionary<GameObject, Vector2>();

	public static void Register()
	{
		for (int i = 0; i < Table.Length; i++)
		{
			int first = i * PlacesPerLevel;
			Action build = Table[i].build;
			Engine.Levels[Table[i].name] = () =>
			{
				nextPlace = first;
				build();
				Placed.Clear();
				foreach (GameObject o in Engine.Objects) Placed[o] = o.transform.position;
			};
		}
	}

	static void GameMap()
	{
		Script<wmPMapMove>("playerAvatar");
		Avatar("playerAvatar");
		Script<wmMGexpression>();
		Script<wmPause>();
	}

	// The avatar's pictures follow the direction key (wmPMove) at the avatar's depth (wmPlayerAvatar).
	static void Avatar(string name)
	{
		wmPMove move = Script<wmPMove>(name);
		Script<wmPlayerAvatar>(name, a => { a.up = move._appu; a.dn = move._daun; a.lf = move._hidari; a.rg = move._migi; });
	}

	static T Script<T>(Action<T> set = null) where T : MonoBehaviour { return Script(typeof(T).Name, set); }

	// Adds script T to the named object, lets the table set fields, then fills the rest by field name.
	static T Script<T>(string on, Action<T> set = null) where T : MonoBehaviour
	{
		T script = Object(on).AddComponent<T>();
		set?.Invoke(script);
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			object value = f.GetValue(script);
			if (value is Array a && a.Length == 0 && Sizes.TryGetValue(f.Name, out int size))
				f.SetValue(script, f.FieldType == typeof(GUIText[]) ? Elements<GUIText>(f.Name, size) : Elements<GUITexture>(f.Name, size));
			else if (value == null && f.FieldType == typeof(GUITexture)) f.SetValue(script, Get<GUITexture>(f.Name));
			else if (value == null && f.FieldType == typeof(GUIText)) f.SetValue(script, Get<GUIText>(f.Name));
			else if (value == null && f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
		}
		return script;
	}

	// An array field's elements are the objects "name[0]", "name[1]" and so on.
	static T[] Elements<T>(string name, int size) where T : Component
	{
		T[] all = new T[size];
		for (int i = 0; i < size; i++) all[i] = Get<T>(name + "[" + i + "]");
		return all;
	}

	static GameObject Object(string name) { return GameObject.Find(name) ?? new GameObject(name); }

	// The named object's T; a picture, a text or a collider that is new gets the next free place.
	static T Get<T>(string name) where T : Component
	{
		GameObject o = Object(name);
		T found = o.GetComponent<T>();
		if (found != null) return found;
		T added = o.AddComponent<T>();
		if (!(added is GUIElement || added is Collider)) return added;
		int place = nextPlace++;
		Vector2 centre = new Vector2(Cell + place % Columns * Cell + Cell / 2, Cell + place / Columns * Cell + Cell / 2);
		o.transform.position = new Vector3(centre.x / UnityEngine.Screen.width, centre.y / UnityEngine.Screen.height, 0);
		if (added is GUITexture picture) picture.pixelInset = new Rect(-Cell / 2 + 1, -Cell / 2 + 1, Cell - 2, Cell - 2);
		if (added is Collider collider) collider.screenRect = new Rect(centre.x - Cell / 2 + 1, centre.y - Cell / 2 + 1, Cell - 2, Cell - 2);
		return added;
	}
}
