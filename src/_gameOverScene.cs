/*
 * Shows the game-over screen and returns to the main menu when the OK button is tapped.
 */
using UnityEngine;

[System.Serializable]
public class _gameOverScene : MonoBehaviour {
	public GUITexture _button, _skull, _home;
	public GUIText _text;
	
	public virtual void Start() {
		_text.material.color = Color.black;
		_skull.enabled = true;
		_home.enabled = false;
		_text.text = "Anda tidak berjaya untuk melepasi semua \nhalangan. Sila tekan butang OK untuk \nkembali ke menu asal. ";
	}
	
	public virtual void Update() {
		// This is checked every frame, so a stored Level of 4 replaces the skull and failure text
		// with the home icon and blank text.
		if (PlayerPrefs.GetInt("Level") == 4) {
			_skull.enabled = false;
			_home.enabled = true;
			_text.text = " ";
		}
		
		// Only the first touch counts, and the menu loads when that touch ends on the button.
		if (Input.touchCount > 0 && _button.HitTest(Input.GetTouch(0).position)) if (Input.GetTouch(0).phase == TouchPhase.Ended) {
			PlayerPrefs.SetInt("ClickedTingTung", 1);
			Application.LoadLevel("Main Menu");
		}
	}
	
	public virtual void Main() {}
}
