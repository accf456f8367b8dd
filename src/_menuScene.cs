/*
 * Handles the main menu: a touch that starts on the 3D object named playButton loads the tutorial,
 * and a tap that ends on the pause texture loads the credits.
 */
using UnityEngine;

[System.Serializable]
public class _menuScene : MonoBehaviour {
	Ray _ray;
	RaycastHit _rayCastHit;
	public GUITexture _pause;
	
	public virtual void Start() {
		// ClickedTingTung is cleared on entry; both exits below set it back to 1.
		PlayerPrefs.SetInt("ClickedTingTung", 0);
		PlayerPrefs.SetInt("Option", 1);
	}
	
	public virtual void Update() {
		// Every touch is checked, not only the first; the ray from the main camera hits playButton
		// only if it has a collider.
		for (int touch = 0; touch < Input.touchCount; touch++) if (Input.GetTouch(touch).phase == TouchPhase.Began) {
			_ray = Camera.main.ScreenPointToRay (Input.GetTouch(touch).position);
			if (Physics.Raycast(_ray, out _rayCastHit) && _rayCastHit.transform.name == "playButton") {
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				Application.LoadLevel("Tutorial");
			}
		}
		
		if (Input.touchCount > 0 && _pause.HitTest(Input.GetTouch(0).position)) if (Input.GetTouch(0).phase == TouchPhase.Ended) {
			PlayerPrefs.SetInt("ClickedTingTung", 1);
			Application.LoadLevel("Credit");
		}
	}
	
	public virtual void Main() {}
}
