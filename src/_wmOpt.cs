/*
 * Runs the options screen. On the first Update it picks the help text and shows or hides the Home
 * button from the stored Option value. After that it handles a lifted touch on three buttons: the
 * first loads Main Menu, the second loads the scene that Option maps to, and Home loads World Map
 * or Tutorial. Every button press sets ClickedTingTung so that _wmMGexpression plays its click in
 * the scene that loads.
 */
using UnityEngine;

[System.Serializable]
public class _wmOpt : MonoBehaviour
{
	//-------------- CLASS VARIABLES -------------
	public GUITexture[] _btntwin;
	public GUIText _optText;
	public GUITexture _btnHome;
	
	/// <summary>
	/// _once is a one-shot latch: Start sets it to 10 and the first Update sets it to 8, so the
	/// text setup runs once per scene load.
	/// </summary>
	private int _once;
	
	public virtual void Start ()
	{
		_optText.material.color = Color.black;
		_once = 10;
	}
	
	public virtual void Update ()
	{	
		if(_once == 10)
		{
			// Options outside 3 to 6 hide Home. Options 4 to 6 show Home with the world-map hint,
			// and option 3 shows it with the tutorial hint. A Game Logo object with a wmAutoText
			// component must exist in the scene.
			if(PlayerPrefs.GetInt("Option") != 4 && PlayerPrefs.GetInt("Option") != 5 && 
				PlayerPrefs.GetInt("Option") != 6 && PlayerPrefs.GetInt("Option") != 3)
			{
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText("Sila tekan OK button untuk kembali ke \nmenu asal dan tekan X button untuk \nkembali bermain.");
				_btnHome.enabled = false;
			}
			
			if(PlayerPrefs.GetInt("Option") == 4 || PlayerPrefs.GetInt("Option") == 5 || 
				PlayerPrefs.GetInt("Option") == 6)
			{
				_btnHome.enabled = true;
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText("Sila tekan OK button untuk kembali ke \nmenu asal, tekan Home button untuk \nkembali ke peta dunia, dan tekan X button \nuntuk kembali bermain.");
			}
			
			if(PlayerPrefs.GetInt("Option") == 3)
			{
				_btnHome.enabled = true;
				GameObject.Find("Game Logo").GetComponent<wmAutoText>().AutoText("Sila tekan OK button untuk kembali ke menu asal, \ntekan Home button untuk kembali ke tutorial, \ndan tekan X button untuk kembali bermain.");
			}
			
			_once = 8;
		}
		
		// Only the first touch is tested, and an action fires only on the frame that touch's phase
		// is Ended, which is when the finger lifts while over the button.
		if(Input.touchCount == 0)
			return;
		
		//ok button Main Menu
		//------------------
		if(_btntwin[0].HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{	
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				Application.LoadLevel("Main Menu");
			}
		}
		
		//resume from 'no'
		//----------------
		else if(_btntwin[1].HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				
				// Options 1 to 8 each map to one scene. Any other value still sets the sound flag
				// but loads nothing.
				if(PlayerPrefs.GetInt("Option") == 1)
					Application.LoadLevel("Main Menu");
				else if(PlayerPrefs.GetInt("Option") == 2)
					Application.LoadLevel("Tutorial");
				else if(PlayerPrefs.GetInt("Option") == 3)
					Application.LoadLevel("World Map");
				
				else if(PlayerPrefs.GetInt("Option") == 4)
					Application.LoadLevel("Game Map One");
				else if(PlayerPrefs.GetInt("Option") == 5)
					Application.LoadLevel("Game Map Two");
				else if(PlayerPrefs.GetInt("Option") == 6)
					Application.LoadLevel("Game Map Three");
				
				else if(PlayerPrefs.GetInt("Option") == 7)
					Application.LoadLevel("Main Game");
				else if(PlayerPrefs.GetInt("Option") == 8)
					Application.LoadLevel("Game Over");
			}
		}
		
		else if(_btnHome.HitTest(Input.GetTouch(0).position) && _btnHome.enabled)
		{
			// Home acts only while it is enabled, and only options 3 to 6 enable it. Options 4 to
			// 6 lead back to World Map and option 3 leads to Tutorial.
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				
				if(PlayerPrefs.GetInt("Option") == 4)
					Application.LoadLevel("World Map");
				else if(PlayerPrefs.GetInt("Option") == 5)
					Application.LoadLevel("World Map");
				else if(PlayerPrefs.GetInt("Option") == 6)
					Application.LoadLevel("World Map");
				else if(PlayerPrefs.GetInt("Option") == 8)
					Application.LoadLevel("World Map");
				else if(PlayerPrefs.GetInt("Option") == 3)
					Application.LoadLevel("Tutorial");
				
			}
		}
	}
}
