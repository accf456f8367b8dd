// Stand-in for the Unity engine: the host loop. It loads levels by name from the builders the host
// registers, runs Start, then a frame at a time Update and coroutines, on a fixed time step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get { return Engine.levelName; } }

		// Takes effect after the frame.
		public static void LoadLevel(string name) { Engine.pending = name; }
	}

	public static class Engine
	{
		public const int FramesPerSecond = 50;

		// The levels, by name: each builds its objects and fills its scripts' fields.
		public static readonly Dictionary<string, Action> Levels = new Dictionary<string, Action>();

		// Names of the clips played; the host reads and clears it.
		public static readonly List<string> Played = new List<string>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal static long frame;
		internal static string levelName, pending;

		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public long wake;
		}

		static readonly List<Routine> routines = new List<Routine>();

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		// The old level's objects go, the new level is built, then every script gets Start.
		public static void Load(string name)
		{
			pending = null;
			if (!Levels.TryGetValue(name, out Action build))
			{
				Console.WriteLine("Level '" + name + "' couldn't be loaded: it is not in the level table.");
				return;
			}
			objects.Clear();
			scripts.Clear();
			routines.Clear();
			levelName = name;
			build();
			foreach (MonoBehaviour s in scripts.ToArray())
				if (s.enabled && Send(s, "Start") is IEnumerator routine) StartCoroutine(s, routine);
		}

		// One frame: Update for each enabled script, then the coroutines that are due; then time moves
		// on a step and a level asked for by LoadLevel replaces this one.
		public static void Frame(params Touch[] touches)
		{
			Input.current = touches;
			foreach (MonoBehaviour s in scripts.ToArray())
				if (s.enabled) Send(s, "Update");
			foreach (Routine r in routines.ToArray())
				if (frame >= r.wake && !Step(r)) routines.Remove(r);
			frame++;
			Input.current = new Touch[0];
			if (pending != null) Load(pending);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			if (Step(r)) routines.Add(r);
			return new Coroutine();
		}

		// Runs the routine to its next yield; false once it has ended or thrown.
		static bool Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext()) return false;
			}
			catch (Exception e)
			{
				Report(e, r.owner);
				return false;
			}
			// Due on the first frame at least the wait later; anything else waits for the next frame.
			double frames = r.body.Current is WaitForSeconds w ? Math.Ceiling(w.seconds * FramesPerSecond - 0.001) : 1;
			r.wake = frame + Math.Max(1, (long)frames);
			return true;
		}

		static object Send(MonoBehaviour s, string message)
		{
			MethodInfo m = s.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null) return null;
			try
			{
				return m.Invoke(s, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			catch (Exception e)
			{
				Report(e, s);
				return null;
			}
		}

		// As Unity's console would show it; the game goes on.
		static void Report(Exception e, MonoBehaviour s)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " (" + s.GetType().Name + " on " + s.name + ")");
		}
	}
}
