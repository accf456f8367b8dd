using UnityEngine;

/// <summary>
/// Option screen. The Option value left in PlayerPrefs selects both the instruction text and where
/// each button leads.
/// </summary>
public class wmOpt : MonoBehaviour {

	public GUITexture[] _btntwin;
	public GUIText _optText;
	public GUITexture _btnHome;
	private int _once;
	
	public void Start () {
		_optText.material.color = Color.black;
		// _once is a one-shot flag. Update shows the instruction text while it is 10 and then sets
		// it to 8, so the text is issued on the first frame only.
		_once = 10;
	}
	public void Update () {
//===========================================================AUTO RESPONSE================================================
		if(_once == 10){
			// An unset Option key reads as 0, so it joins 1, 2, 7 and 8 in this group: the Home
			// button is hidden and the two-button text is shown.
			if(PlayerPrefs.GetInt("Option") != 4 && PlayerPrefs.GetInt("Option") != 5 && PlayerPrefs.GetInt("Option") != 6 && PlayerPrefs.GetInt("Option") != 3){
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText
				("Sila tekan OK button untuk kembali ke \nmenu asal dan tekan X button untuk \nkembali bermain.");
				_btnHome.enabled = false;
			}
			if(PlayerPrefs.GetInt("Option") == 4 || PlayerPrefs.GetInt("Option") == 5 || PlayerPrefs.GetInt("Option") == 6){
				_btnHome.enabled= true;
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText
				("Sila tekan OK button untuk kembali ke \nmenu asal, tekan Home button untuk \nkembali ke peta dunia, dan tekan X button \nuntuk kembali bermain.");
			}
			if(PlayerPrefs.GetInt("Option") == 3){
				_btnHome.enabled= true;
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText
				("Sila tekan OK button untuk kembali ke menu asal, \ntekan Home button untuk kembali ke tutorial, \ndan tekan X button untuk kembali bermain.");
			}
			_once = 8;
		}
//===========================================================TAP EVENT=====================================================
		if(Input.touchCount == 0)
			return;
		// Only the first touch is read. Because of the else-if chain, a point over overlapping
		// buttons triggers only the first match. Each action fires when the touch ends over the
		// button.
		if( _btntwin[0].HitTest( Input.GetTouch(0).position )){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				Application.LoadLevel("Main Menu");
			}
		}
		else if( _btntwin[1].HitTest( Input.GetTouch(0).position )){
			// Option values 1 to 8 each load a scene. Any other value still sets ClickedTingTung
			// but leaves the scene as it is.
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				//check where player want backto, option 1 is back to main menu
				if(PlayerPrefs.GetInt("Option") == 1)
					Application.LoadLevel("Main Menu");
				//check where player want backto, option 2 is back to tutorial
				else if(PlayerPrefs.GetInt("Option") == 2)
					Application.LoadLevel("Tutorial");
				//check where player want backto, option 3 is back to world map
				else if(PlayerPrefs.GetInt("Option") == 3)
					Application.LoadLevel("World Map");
				//check where player want backto, option 4 is back to game map one
				else if(PlayerPrefs.GetInt("Option") == 4)
					Application.LoadLevel("Game Map One");
				//check where player want backto, option 5 is back to game map two
				else if(PlayerPrefs.GetInt("Option") == 5)
					Application.LoadLevel("Game Map Two");
				//check where player want backto, option 6 is back to game map three
				else if(PlayerPrefs.GetInt("Option") == 6)
					Application.LoadLevel("Game Map Three");
				//check where player want backto, option 7 is back to main game
				else if(PlayerPrefs.GetInt("Option") == 7)
					Application.LoadLevel("Main Game");
				//check where player want backto, option 8 is back to game over scene
				else if(PlayerPrefs.GetInt("Option") == 8)
					Application.LoadLevel("Game Over");
			}
		}
		else if( _btnHome.HitTest( Input.GetTouch(0).position ) && _btnHome.enabled) {
			// The hit test also requires _btnHome.enabled, so a hidden Home button does not
			// respond. Options 4, 5, 6 and 8 lead to World Map and option 3 leads to Tutorial;
			// other values load nothing.
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				//check where player want backto, option 4 is back to world map scene
				if(PlayerPrefs.GetInt("Option") == 4)
					Application.LoadLevel("World Map");
				//check where player want backto, option 5 is back to world map scene
				else if(PlayerPrefs.GetInt("Option") == 5)
					Application.LoadLevel("World Map");
				//check where player want backto, option 6 is back to world map scene
				else if(PlayerPrefs.GetInt("Option") == 6)
					Application.LoadLevel("World Map");
				//check where player want backto, option 8 is back to world map scene
				else if(PlayerPrefs.GetInt("Option") == 8)
					Application.LoadLevel("World Map");
				//check where player want backto, option 3 is back to tutorial scene
				else if(PlayerPrefs.GetInt("Option") == 3)
					Application.LoadLevel("Tutorial");
			}
		}
	}
}
