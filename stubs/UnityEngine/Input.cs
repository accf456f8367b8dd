// Stand-in for the Unity engine: touch input, fed by the host one frame at a time.
namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		internal static Touch[] current = new Touch[0];
		static Vector3 lastMouse;

		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static int touchCount { get { return current.Length; } }

		// Past the last touch: a Touch with nothing set.
		public static Touch GetTouch(int index) { return index < current.Length ? current[index] : new Touch(); }

		// While a touch is down, mouse button 0 is down at the same point.
		public static bool GetMouseButton(int button) { return button == 0 && current.Length > 0; }

		public static Vector3 mousePosition
		{
			get
			{
				if (current.Length > 0) lastMouse = current[0].position;
				return lastMouse;
			}
		}
	}
}
