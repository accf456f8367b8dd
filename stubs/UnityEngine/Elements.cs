// Stand-in for the Unity engine: GUI elements, sound, camera, colliders and raycasts.
namespace UnityEngine
{
	public class GUIElement : Behaviour
	{
		// Geometry only: whether the point falls in the element's screen rectangle.
		public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }

		public virtual Rect GetScreenRect() { return new Rect(); }
	}

	public class GUITexture : GUIElement
	{
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset { get; set; }

		// transform.position is a fraction of the screen; pixelInset is in pixels around it.
		public override Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			Rect inset = pixelInset;
			return new Rect(p.x * Screen.width + inset.x, p.y * Screen.height + inset.y, inset.width, inset.height);
		}
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
		public Material material { get; set; } = new Material();
		public int fontSize { get; set; }
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		// Nothing is heard here: the clip's name is reported to the host instead.
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip != null) Engine.Played.Add(clip.name);
		}
	}

	// A collider here is a rectangle of the screen, in pixels.
	public class Collider : Component
	{
		public Rect screenRect;
	}

	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				foreach (GameObject o in Engine.objects)
				{
					Camera c = o.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position) { return new Ray(position, Vector3.forward); }
	}

	public static class Physics
	{
		// The ray goes straight into the screen: it hits the first collider under its origin.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			foreach (GameObject o in Engine.objects)
			{
				Collider c = o.GetComponent<Collider>();
				if (c != null && c.screenRect.Contains(ray.origin))
				{
					hitInfo.collider = c;
					return true;
				}
			}
			return false;
		}
	}
}
