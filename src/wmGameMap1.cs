/*
 * Runs a map scene for picking smokers to challenge. Start shows each of five NPC images only when
 * its "npcN" preference equals 4, resets shared PlayerPrefs keys and arms a timer. Update redraws
 * the shield icons and friend count, then runs a message state machine held in _chatCount and the
 * shared "State" key. Timed messages block input and return to 1, the idle state in which taps
 * count. Tapping an enabled NPC writes its number to "tp" and loads Main Game, and reaching five
 * friends shows a message before World Map loads.
 */
using UnityEngine;

public class wmGameMap1 : MonoBehaviour {

	/// <summary>
	/// Five shield icons, lit from index 0 upward by addShield to match the saved Shield count.
	/// </summary>
	public GUITexture[] _shieldTexture;
	public GUIText _friendText;
	public GUITexture _textContainer;
	public GUIText _textContent;

	public GUITexture _counterDude;

	/// <summary>
	/// Index i matches key "npc(i+1)" and writes tp = i+1 when tapped.
	/// </summary>
	public GUITexture[] eTexture;

	/// <summary>
	/// 0 while a timed message holds input, 1 idle and tappable, 2, 4 and 6 show messages, 9 leaves
	/// the scene.
	/// </summary>
	private int _chatCount;
	/// <summary>
	/// A Time.time deadline; each message closes once Time.time passes _timer minus 0.1 seconds.
	/// </summary>
	private float _timer;
	private float _nextFrame;
	
	void Start () {
		//Texture

		if(PlayerPrefs.GetInt("npc1") == 4){
			eTexture[0].enabled = true;
		}else{
			eTexture[0].enabled = false;
		}

		if(PlayerPrefs.GetInt("npc2") == 4){
			eTexture[1].enabled = true;
		}else{
			eTexture[1].enabled = false;
		}

		if(PlayerPrefs.GetInt("npc3") == 4){
			eTexture[2].enabled = true;
		}else{
			eTexture[2].enabled = false;
		}

		if(PlayerPrefs.GetInt("npc4") == 4){
			eTexture[3].enabled = true;
		}else{
			eTexture[3].enabled = false;
		}

		if(PlayerPrefs.GetInt("npc5") == 4){
			eTexture[4].enabled = true;
		}else{
			eTexture[4].enabled = false;
		}
		// These keys are reset on every load of this map; State 1 is the idle state that Update
		// expects.
		PlayerPrefs.SetInt("Level",1);
		PlayerPrefs.SetInt ("State",1);
		PlayerPrefs.SetInt ("AI",0);
		PlayerPrefs.SetInt("mixDeluxe",1);
		PlayerPrefs.SetInt("Option",4);
		PlayerPrefs.SetInt("direction",5);
		textColor (Color.black);
		_textContainer.enabled = false;
		_textContent.enabled = false;
		_chatCount = 1;
		// LevelControl 0 gives the introduction 10 seconds. For example, Start at Time.time 30
		// sets _timer to 40, and the introduction closes on the first frame after 39.9.
		if(PlayerPrefs.GetInt("LevelControl")==0){
			_timer = Time.time + 10;
		}else{
			_timer = Time.time + 2;
		}
		_nextFrame = 0;

	}


	void Update () {

		// The argument is ignored; the icons follow the saved Shield value.
		addShield (0);
		_friendText.text = "Friend : "+PlayerPrefs.GetInt("Friend");

		//Level 3 thing
		if (Time.time < _timer && PlayerPrefs.GetInt("nah")==4){
			_chatCount = 0;
			_textContainer.enabled = true;
			_textContent.enabled =true;
			_textContent.text = "Sila tekan pada rakan berpotensi seterusnya.";

			if(Time.time > _timer-0.1){
				PlayerPrefs.SetInt("LevelControl",1);
				_chatCount = 1;
				_textContainer.enabled = false;
				_textContent.enabled =false;
			}
		}

		//Introduction
		if (PlayerPrefs.GetInt("LevelControl")==0) {
			_chatCount = 0;
			_textContainer.enabled = true;
			_textContent.enabled =true;
			_textContent.text = "Anda dikehendaki mencari 5 orang kawan \nuntuk ke level seterusnya. Perokok \nbukanlah kawan anda, tetapi akan menjadi \nkawan anda sekiranya anda berjaya \nmembantu dirinya meninggalkan tabiat \nmerokok. Kawan yang baik akan membawa \nanda ke jalan yang baik.Kajian menunjukkan \npenagihan dadah bermula dengan aktiviti \nmerokok.";

			if(Time.time > _timer-0.1){
				PlayerPrefs.SetInt("LevelControl",1);
				_chatCount = 1;
				_textContainer.enabled = false;
				_textContent.enabled =false;
			}

		}

		else if (_chatCount == 2) {
			PlayerPrefs.SetInt ("State",1);
			_textContainer.enabled = true;
			_textContent.enabled =true;
			_textContent.text = "Sila tekan pada perokok untuk memulakan \ncabaran anda.Tahap kesukaran adalah \nbergantung kepada nasib. Berhati-hati \nkerana perisai anda adalah terhad. ";
			if(Time.time > _timer-0.1){
				_chatCount = 1;
				// Gives the next message, such as the congratulation, a fresh 2-second window.
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled =false;
			}
			
		}
		//these just error, error, error message and go back to "friend selection"
		else if (_chatCount == 4) {
			PlayerPrefs.SetInt ("State",1);
			_textContainer.enabled = true;
			_textContent.enabled =true;
			_textContent.text = "Komputer ini tiada orang. \nSila cuba lagi.";
			if(Time.time > _timer-0.1){
				_chatCount = 1;
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled =false;
			}
			
		}

		else if (_chatCount == 6) {
			PlayerPrefs.SetInt ("State",1);
			_textContainer.enabled = true;
			_textContent.enabled =true;
			_textContent.text = "Komputer ini Out of Service. \nSila cuba lagi.";
			if(Time.time > _timer-0.1){
				_chatCount = 1;
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled =false;
			}
			
		}

		//end of level congratulation
			else if (PlayerPrefs.GetInt("Friend") >= 5) {
				_textContainer.enabled = true;
				_textContent.enabled =true;
				_textContent.text = "Tahniah! \nAnda berjaya dan bebas daripada rokok";
				if(Time.time > _timer-0.1){
				_chatCount = 9;
				_textContainer.enabled = false;
				_textContent.enabled =false;
				}
			}

		//End of level
		if(_chatCount == 9){
		// Friend returns to 0 before leaving, so the congratulation branch no longer matches on a
		// later visit.
		PlayerPrefs.SetInt("Friend" ,0);
		PlayerPrefs.SetInt("Virgin",2);
		Application.LoadLevel ("World Map");
		}

		/******* NPC SELECTION ******/
		if (PlayerPrefs.GetInt ("State") == 1)
				PlayerPrefs.SetInt ("direction", 5);
		else if (PlayerPrefs.GetInt ("State") == 2){
				_chatCount = 2;
			_timer = Time.time +8;
		}

		// All taps below read only the first touch and act only on the frame it ends.
		if (Input.touchCount == 0) return;

		/**** COUNTER DUDE ********/
			if (_counterDude.HitTest (Input.GetTouch (0).position) && _chatCount == 1) {
				if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt ("State", 2);
				}
			}

		/******** NPC BOI ***********/
		if (eTexture[0].HitTest (Input.GetTouch (0).position)&& _chatCount == 1 && eTexture[0].enabled) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType",4);
				PlayerPrefs.SetInt("tp",1);
				PlayerPrefs.SetInt("stage",1);
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("AI",Random.Range(1,4));
				Application.LoadLevel ("Main Game");
			}
		}
		
		if (eTexture[1].HitTest (Input.GetTouch (0).position)&& _chatCount == 1 && eTexture[1].enabled) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType",4);
				PlayerPrefs.SetInt("tp",2);
				PlayerPrefs.SetInt("stage",1);
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("AI",Random.Range(1,4));
				Application.LoadLevel ("Main Game");
			}
		}

		if (eTexture[2].HitTest (Input.GetTouch (0).position) && _chatCount == 1 && eTexture[2].enabled) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType",4);
				PlayerPrefs.SetInt("tp",3);
				PlayerPrefs.SetInt("stage",1);
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("AI",Random.Range(1,4));
				Application.LoadLevel ("Main Game");
			}
		}
				
		if (eTexture[3].HitTest (Input.GetTouch (0).position) && _chatCount == 1 && eTexture[3].enabled) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType",4);
				PlayerPrefs.SetInt("tp",4);
				PlayerPrefs.SetInt("stage",1);
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("AI",Random.Range(1,4));
				Application.LoadLevel ("Main Game");
			}
		}

		if (eTexture[4].HitTest (Input.GetTouch (0).position) && _chatCount == 1 && eTexture[4].enabled) {
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType",4);
				PlayerPrefs.SetInt("tp",5);
				PlayerPrefs.SetInt("stage",1);
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("AI",Random.Range(1,4));
				Application.LoadLevel ("Main Game");
			}
		}
	}

	/// <summary>
	/// For a saved Shield of N from 0 to 4, shows the first N icons. Any other value, above 4 or
	/// negative, shows all five. shieldNum is never read.
	/// </summary>
	public void addShield (int shieldNum) {
			if (PlayerPrefs.GetInt("Shield")==0) {
				_shieldTexture[4].enabled = false;
				_shieldTexture[3].enabled = false;
				_shieldTexture[2].enabled = false;
				_shieldTexture[1].enabled = false;
				_shieldTexture[0].enabled = false;
		} else if(PlayerPrefs.GetInt("Shield")==1) {
				_shieldTexture[4].enabled = false;
				_shieldTexture[3].enabled = false;
				_shieldTexture[2].enabled = false;
				_shieldTexture[1].enabled = false;
				_shieldTexture[0].enabled = true;
		} else if(PlayerPrefs.GetInt("Shield")==2) {
				_shieldTexture[4].enabled = false;
				_shieldTexture[3].enabled = false;
				_shieldTexture[2].enabled = false;
				_shieldTexture[1].enabled = true;
				_shieldTexture[0].enabled = true;
		} else if(PlayerPrefs.GetInt("Shield")==3) {
				_shieldTexture[4].enabled = false;
				_shieldTexture[3].enabled = false;
				_shieldTexture[2].enabled = true;
				_shieldTexture[1].enabled = true;
				_shieldTexture[0].enabled = true;
		} else if(PlayerPrefs.GetInt("Shield")==4) {
				_shieldTexture[4].enabled = false;
				_shieldTexture[3].enabled = true;
				_shieldTexture[2].enabled = true;
				_shieldTexture[1].enabled = true;
				_shieldTexture[0].enabled = true;
		} else {
				_shieldTexture[4].enabled = true;
				_shieldTexture[3].enabled = true;
				_shieldTexture[2].enabled = true;
				_shieldTexture[1].enabled = true;
				_shieldTexture[0].enabled = true;
		}

	}

	/// <summary>
	/// Lowers Shield by one for values 1 to 5. At 0 or any other value it writes nothing, so this
	/// never takes the count below 0.
	/// </summary>
	public void minusShield(){
		if (PlayerPrefs.GetInt ("Shield") == 1)
						PlayerPrefs.SetInt ("Shield", 0);
				else if (PlayerPrefs.GetInt ("Shield") == 2)
						PlayerPrefs.SetInt ("Shield", 1);
				else if (PlayerPrefs.GetInt ("Shield") == 3)
						PlayerPrefs.SetInt ("Shield", 2);
				else if (PlayerPrefs.GetInt ("Shield") == 4)
						PlayerPrefs.SetInt ("Shield", 3);
				else if (PlayerPrefs.GetInt ("Shield") == 5)
						PlayerPrefs.SetInt ("Shield", 4);

	}

	/// <summary>
	/// Tints both text labels' materials with one colour; Start passes black.
	/// </summary>
	public void textColor(Color warna){
		_friendText.material.color =warna;
		_textContent.material.color =warna;
	}

}
