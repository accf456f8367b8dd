/*
 * Drives a map scene: at start it shows one icon per saved npc entry whose value is 4 and writes a
 * set of starting values to PlayerPrefs, then each frame it redraws the shield icons and the
 * friend count, runs a timed message box, and turns touches into scene changes. State is carried
 * through PlayerPrefs keys and the private _chatCount and _timer pair: _chatCount picks which
 * message is showing and whether taps are accepted (only at 1), and _timer is the Time.time at
 * which the current message closes. A tap on _counterDude writes State 2, which the next frame
 * turns into an eight-second message. A tap on an enabled eTexture entry loads Main Game, and
 * reaching ten friends leads to World Map.
 */
using UnityEngine;

[System.Serializable]
public class wmGameMap2 : MonoBehaviour {

	/// <summary>
	/// Five shield icons, filled from index 0 upward by addShield; with fewer than five entries,
	/// addShield throws when it runs.
	/// </summary>
	public  GUITexture[] _shieldTexture;
	public  GUIText _friendText;
	public  GUITexture _textContainer;
	public  GUIText _textContent;
	public  GUITexture _counterDude;
	/// <summary>
	/// 1 means idle and accepting taps, 0 means a startup message is up, 2, 4 and 6 select timed
	/// messages, and 9 makes Update reset Friend and load World Map.
	/// </summary>
	private int _chatCount;
	/// <summary>
	/// Absolute deadline in Time.time seconds; every message closes once Time.time passes _timer -
	/// 0.1.
	/// </summary>
	private float _timer;
	private float _nextFrame;

	/// <summary>
	/// Ten tappable icons matched to npc1 through npc10; Start and Update index 0 to 9 directly, so
	/// the array needs at least ten entries.
	/// </summary>
	public  GUITexture[] eTexture ;

	public virtual void  Start (){

		// An icon is shown only when its saved npc value is exactly 4; a missing key reads as 0
		// and hides it.
		if(PlayerPrefs.GetInt("npc1") == 4) 	eTexture[0].enabled = true;		else	eTexture[0].enabled = false;
		if(PlayerPrefs.GetInt("npc2") == 4)		eTexture[1].enabled = true;		else	eTexture[1].enabled = false;
		if(PlayerPrefs.GetInt("npc3") == 4)		eTexture[2].enabled = true;		else	eTexture[2].enabled = false;
		if(PlayerPrefs.GetInt("npc4") == 4)		eTexture[3].enabled = true;		else	eTexture[3].enabled = false;
		if(PlayerPrefs.GetInt("npc5") == 4)		eTexture[4].enabled = true;		else	eTexture[4].enabled = false;
		
		if(PlayerPrefs.GetInt("npc6") == 4)		eTexture[5].enabled = true;		else	eTexture[5].enabled = false;
		if(PlayerPrefs.GetInt("npc7") == 4)		eTexture[6].enabled = true;		else	eTexture[6].enabled = false;
		if(PlayerPrefs.GetInt("npc8") == 4)		eTexture[7].enabled = true;		else	eTexture[7].enabled = false;
		if(PlayerPrefs.GetInt("npc9") == 4) 	eTexture[8].enabled = true;		else	eTexture[8].enabled = false;
		if(PlayerPrefs.GetInt("npc10") == 4) 	eTexture[9].enabled = true;		else	eTexture[9].enabled = false;
		
		// These writes happen on every scene start, so values left by an earlier scene are
		// overwritten before Update first reads State.
		PlayerPrefs.SetInt("Level", 2);
		PlayerPrefs.SetInt("State", 1);
		PlayerPrefs.SetInt("AI" , 0);
		PlayerPrefs.SetInt("mixDeluxe" , 2);
		PlayerPrefs.SetInt("Option" , 5);
		PlayerPrefs.SetInt("direction" , 5);
		textColor(Color.black);

		// The message box starts hidden with _chatCount 1, so taps work at once unless a startup
		// message takes over in the first Update.
		_textContainer.enabled = false;
		_textContent.enabled = false;
		_chatCount = 1;
		// A first visit (LevelControl 0) gets 10 seconds for the intro message, otherwise 2
		// seconds bound the message gated by nah. Example: Start at Time.time 3 with LevelControl
		// 0 gives _timer 13, so the intro closes after 12.9.
		if(PlayerPrefs.GetInt("LevelControl") == 0)	_timer = Time.time + 10;
		else _timer = Time.time + 2;
		_nextFrame = 0;
	}
	
	public  virtual void  Update (){
		
		// Redrawn every frame, so a change to Shield shows on the next frame.
		addShield(0);
		
		_friendText.text = "Friend : " + PlayerPrefs.GetInt("Friend");
		
		// Shown only while the Start window is open and nah is 4; setting _chatCount to 0 blocks
		// the tap handlers below until the last 0.1 seconds, when it marks LevelControl 1 and
		// returns to idle.
		if(Time.time < _timer && PlayerPrefs.GetInt("nah") == 4){
			_chatCount = 0;
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Sila tekan pada rakan berpotensi seterusnya.";
			if(Time.time > _timer - .1f){
			
				PlayerPrefs.SetInt("LevelControl", 1);
				_chatCount = 1;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		
		}
		
		
		// The intro takes precedence over every other message in this chain; since it can run in
		// the same frame as the block above, its text replaces that one.
		if(PlayerPrefs.GetInt("LevelControl") == 0){
			_chatCount = 0;
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Selamat datang ke Club.\nDi peringkat ini, cabaran anda adalah \nuntuk mendapat sepuluh friend. Tekan \nPembantu untuk mendapat lebih \nmaklumat. Selamat bermain.";
			if(Time.time > _timer - .1f){
			
				PlayerPrefs.SetInt("LevelControl", 1);
				_chatCount = 1;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		
		}else if(_chatCount == 2) {
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Sila tekan pada kaki botol untuk \nmemulakan cabaran anda.Tahap kesukaran \nadalah bergantung kepada nasib. \nBerhati-hati kerana perisai anda \nadalah terhad. ";
			if(Time.time > _timer - .1f){
				_chatCount = 1;
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}else if(_chatCount == 4){
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Komputer ini tiada orang. \nSila cuba lagi.";
			if(Time.time > _timer - .1f){
				_chatCount = 1;
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}else if(_chatCount == 6){
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Komputer ini Out of Service. \nSila cuba lagi.";
			if(Time.time > _timer - .1f){
				_chatCount = 1;
				_timer = Time.time + 2;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}else if(PlayerPrefs.GetInt("Friend") >= 10) {
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Tahniah, anda berjaya melepasi cabaran ini.";
			if(Time.time > _timer - .1f){
				_chatCount = 9;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		
		// Friend is reset to 0 before leaving, so coming back to this scene does not meet the
		// ten-friend branch again at once.
		if(_chatCount == 9){
			PlayerPrefs.SetInt("Friend", 0);
			PlayerPrefs.SetInt("Virgin", 4);
			Application.LoadLevel("World Map");
		}
		
		// Runs after the message chain, so State 2 written by a tap at the end of one frame
		// becomes _chatCount 2 with an 8-second _timer in the next, and taps are then ignored
		// because _chatCount is no longer 1.
		if(PlayerPrefs.GetInt("State") == 1)
			PlayerPrefs.SetInt("direction" , 5);
		else if(PlayerPrefs.GetInt("State") == 2){
			_chatCount = 2;
			_timer = Time.time + 8;
		}
		
		// Only the first touch is read, and its phase must be Ended, so an action fires when the
		// finger lifts.
		if(Input.touchCount == 0) return;
		
		// Tapping _counterDude while idle only writes State 2; the message itself starts in the
		// next frame's State check.
		if(_counterDude.HitTest(Input.GetTouch(0).position))
			if (Input.GetTouch(0).phase == TouchPhase.Ended) 
				if(_chatCount == 1){
					PlayerPrefs.SetInt("State", 2);
				}
		
		// The else-if chain acts on the first matching enabled icon in index order, so overlapping
		// icons resolve to the lower index. Each writes tp as index plus one, stage 2 and an AI
		// value from Random.Range(1,4), which for ints yields 1, 2 or 3, then loads Main Game.
		if(eTexture[0].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[0].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 5);
				PlayerPrefs.SetInt("tp", 1);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		
		}else if(eTexture[1].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[1].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 4);
				PlayerPrefs.SetInt("tp", 2);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		
		}else if(eTexture[2].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[2].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 4);
				PlayerPrefs.SetInt("tp", 3);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		
		}else if(eTexture[3].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[3].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 4);
				PlayerPrefs.SetInt("tp", 4);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[4].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[4].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 4);
				PlayerPrefs.SetInt("tp", 5);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[5].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[5].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 5);
				PlayerPrefs.SetInt("tp", 6);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[6].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[6].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 5);
				PlayerPrefs.SetInt("tp", 7);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[7].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[7].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 5);
				PlayerPrefs.SetInt("tp", 8);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[8].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[8].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 4);
				PlayerPrefs.SetInt("tp", 9);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}else if(eTexture[9].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && eTexture[9].enabled) {
			if (Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("eType", 5);
				PlayerPrefs.SetInt("tp", 10);
				PlayerPrefs.SetInt("stage" , 2);
				PlayerPrefs.SetInt("ClickedTingTung" , 1);
				PlayerPrefs.SetInt("AI" , Random.Range(1,4));
				Application.LoadLevel("Main Game");
				
			}
		}
		

	}
	
	
	/// <summary>
	/// Shows the first Shield icons and hides the rest, so Shield 2 enables indices 0 and 1. Values
	/// 0 to 4 are matched one by one, and any other value, including 5, anything above it or a
	/// negative number, shows all five.
	/// </summary>
	public  virtual void  addShield ( int shieldNum  ){
		
		if(PlayerPrefs.GetInt("Shield") == 0){
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = false;
			
		}else if(PlayerPrefs.GetInt("Shield") == 1){
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = true;
			
		}else if(PlayerPrefs.GetInt("Shield") == 2){
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
			
		}else if(PlayerPrefs.GetInt("Shield") == 3){
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
			
		}else if(PlayerPrefs.GetInt("Shield") == 4){
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = true;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}else{
			_shieldTexture[4].enabled = true;
			_shieldTexture[3].enabled = true;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
			
		}
	}
	
	/// <summary>
	/// Lowers Shield by one for values 1 to 5; 0 and any other value are left unchanged, so this
	/// never takes the count below 0.
	/// </summary>
	public  virtual void  minusShield (){
		
		if(PlayerPrefs.GetInt("Shield") == 1) 
			PlayerPrefs.SetInt("Shield" , 0);
		else if(PlayerPrefs.GetInt("Shield") == 2) 
			PlayerPrefs.SetInt("Shield" , 1);
		else if(PlayerPrefs.GetInt("Shield") == 3) 
			PlayerPrefs.SetInt("Shield" , 2);
		else if(PlayerPrefs.GetInt("Shield") == 4) 
			PlayerPrefs.SetInt("Shield" , 3);
		else if(PlayerPrefs.GetInt("Shield") == 5) 
			PlayerPrefs.SetInt("Shield" , 4);
	}
	
	/// <summary>
	/// Applies one color to both the friend counter and the message text through their materials;
	/// Start passes black.
	/// </summary>
	public  virtual void  textColor ( Color warna  ){
		_friendText.material.color = warna;
		_textContent.material.color = warna;
	}
	
	public  virtual void  Main (){}
}
