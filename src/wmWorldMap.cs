/*
 * Runs a world map scene whose progress is kept in PlayerPrefs. The "Level" and "Virgin" keys pick
 * one of four scripted walks, in which Update moves the object named "Sprite" in 0.25-second
 * steps. When the sprite arrives, Update sets "Virgin" to the next odd value and loads that
 * level's scene. Start places the sprite where the matching walk begins and resets several keys.
 * Each frame Update also redraws the shield and lock icons from stored values, and handles taps on
 * four map areas, loading a level if "Virgin" allows it or else showing an error box for three
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class wmWorldMap : MonoBehaviour
{
	public GUITexture[] _cocacola;
	/// <summary>
	/// Five icons, indexed 0 to 4, that addShield shows or hides according to the stored "Shield"
	/// count.
	/// </summary>
	public GUITexture[] _shieldTexture;
	/// <summary>
	/// Hidden in Start; textColor sets the colour of its material.
	/// </summary>
	public GUIText _friendText;
	
	/// <summary>
	/// Time after which the next walk step may run; each step moves it 0.25 seconds ahead, which
	/// limits the walk to four steps a second.
	/// </summary>
	private float _nextFrame;
	/// <summary>
	/// Tap areas for the four levels; index 3 leads to the "Game Map MCQ" scene.
	/// </summary>
	public GUITexture[] _map;
	public GUITexture _errorBox;
	public GUIText _errorTex;
	/// <summary>
	/// Set to 1 by a refused tap while the error box should show, and back to 0 once its window is
	/// over.
	/// </summary>
	private int _errorCount;
	/// <summary>
	/// End of the error window, three seconds after a refused tap.
	/// </summary>
	private float _timer;
	/// <summary>
	/// Three lock icons; Update shows them by the "Virgin" value, hiding one more for each finished
	/// walk.
	/// </summary>
	public GUITexture[] _lock;
	
	public void  Start (){

		// These keys are written every time the map starts, whatever was stored before.
		PlayerPrefs.SetInt("Friend",0);
		PlayerPrefs.SetInt("eType",2);
		PlayerPrefs.SetInt ("tp", 20);
		PlayerPrefs.SetInt ("nah", 2);
		PlayerPrefs.SetInt ("stage",6200);
		PlayerPrefs.SetFloat ("mapposx", 0.83f);
		PlayerPrefs.SetFloat ("mapposy", 0.40f);
		PlayerPrefs.SetInt ("playerDepth", 1);
		PlayerPrefs.SetInt ("Option", 3);
		PlayerPrefs.SetInt ("LevelControl", 0);
		textColor (Color.black);
		_nextFrame = 0;
		
		// Each block puts the sprite at the start of the walk that Update will run for the same
		// Level and "Virgin" pair; any other pair leaves the sprite where the scene placed it.
		if(PlayerPrefs.GetInt("Level")==0 && PlayerPrefs.GetInt("Virgin")==0)
		{
			float _x = 0.2f;
			// Needs an object named "Sprite" in the scene; Find returns null if there is none.
			Vector3 _position = GameObject.Find("Sprite").transform.position;
			_position.x = _x;
			GameObject.Find("Sprite").transform.position = _position;
			
			float _y = 0.77f;
			Vector3 _position2 = GameObject.Find("Sprite").transform.position;
			_position2.y = _y;
			GameObject.Find("Sprite").transform.position = _position2;
		}
		
		if(PlayerPrefs.GetInt("Level")==1 && PlayerPrefs.GetInt("Virgin")==2)
		{
			float _x = 0.45f;
			Vector3 _position = GameObject.Find("Sprite").transform.position;
			_position.x = _x;
			GameObject.Find("Sprite").transform.position = _position;
			
			float _y = 0.76f;
			Vector3 _position2 = GameObject.Find("Sprite").transform.position;
			_position2.y = _y;
			GameObject.Find("Sprite").transform.position = _position2;
		}
		
		if(PlayerPrefs.GetInt("Level")==2 && PlayerPrefs.GetInt("Virgin")==4)
		{
			float _x = 0.30f;
			Vector3 _position = GameObject.Find("Sprite").transform.position;
			_position.x = _x;
			GameObject.Find("Sprite").transform.position = _position;
			
			float _y = 0.35f;
			Vector3 _position2 = GameObject.Find("Sprite").transform.position;
			_position2.y = _y;
			GameObject.Find("Sprite").transform.position = _position2;
		}
		
		if(PlayerPrefs.GetInt("Level")==3 && PlayerPrefs.GetInt("Virgin")==6)
		{
			float _x = 0.62f;
			Vector3 _position = GameObject.Find("Sprite").transform.position;
			_position.x = _x;
			GameObject.Find("Sprite").transform.position = _position;
			
			float _y = 0.48f;
			Vector3 _position2 = GameObject.Find("Sprite").transform.position;
			_position2.y = _y;
			GameObject.Find("Sprite").transform.position = _position2;
		}

		// The locks start hidden, and Update sets their real state on its first frame.
		_lock[0].enabled = false;
		_lock[1].enabled = false;
		_lock[2].enabled = false;
		
		_errorBox.enabled = false;
		_errorTex.enabled = false;
		_errorCount = 0;
		_errorTex.material.color = Color.black;
		// With _timer at the current time and _errorCount at 0, the second branch in Update keeps
		// the error box hidden from the first frame.
		_timer = Time.time;
		
		_friendText.enabled = false;
	}
	
	public void  Update (){

		addShield (0);

		// The error shows only while a refused tap's three-second window is still running; after
		// that the next branch hides the box and clears the count.
		if(Time.time < _timer && _errorCount==1)
		{
			_errorBox.enabled = true;
			_errorTex.enabled = true;
			
			_errorTex.text="Sila melepasi peringkat \nawal dahulu sebelum \nmencabar peringkat ini.";
		}
		
		else if(Time.time > (_timer - 0.1f))
		{
			_errorCount = 0;
			_errorBox.enabled = false;
			_errorTex.enabled = false;
		}
		
		//Level Main 1
		if(PlayerPrefs.GetInt("Level")==0 && PlayerPrefs.GetInt("Virgin")==0)
		{
			// Walk 1 starts at (0.2, 0.77). Each step adds 0.018 to x while x is below 0.40, and
			// 0.006 to y while y is below 0.84. After 11 steps x is 0.398 and y is 0.836; step 12
			// gives about 0.416 and 0.842, so both limits are passed after roughly three seconds.
			PlayerPrefs.SetInt("direction",4);
			
			if(GameObject.Find("Sprite").transform.position.x < 0.40f && Time.time > _nextFrame)
			{
				_nextFrame = Time.time + 0.25f;
			
				float _x = GameObject.Find("Sprite").transform.position.x + 0.018f;
				Vector3 _position = GameObject.Find("Sprite").transform.position;
				_position.x = _x;
				GameObject.Find("Sprite").transform.position = _position;

				if(GameObject.Find("Sprite").transform.position.y < 0.84f)
				{
					float _y = GameObject.Find("Sprite").transform.position.y + 0.006f;
					Vector3 _position2 = GameObject.Find("Sprite").transform.position;
					_position2.y = _y;
					GameObject.Find("Sprite").transform.position = _position2;
				}
			}
			
			else if(GameObject.Find("Sprite").transform.position.x > 0.40f)
			{
				// This check is reached on any frame where a step is not due or x has passed 0.40,
				// so arrival is also tested between steps; the scene loads only when both limits
				// are crossed.
				if(GameObject.Find("Sprite").transform.position.y > 0.84f)
				{
					// An odd "Virgin" value means the walk is done, so this branch no longer
					// matches on later frames; the npc keys are written before LoadLevel.
					PlayerPrefs.SetInt("Virgin",1);

					// Map One gets 4 for npc1 to npc5 and 2 for npc6 to npc15; the tap on _map[0]
					// writes the same pattern.
					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",2);
					PlayerPrefs.SetInt("npc7",2);
					PlayerPrefs.SetInt("npc8",2);
					PlayerPrefs.SetInt("npc9",2);
					PlayerPrefs.SetInt("npc10",2);
					PlayerPrefs.SetInt("npc11",2);
					PlayerPrefs.SetInt("npc12",2);
					PlayerPrefs.SetInt("npc13",2);
					PlayerPrefs.SetInt("npc14",2);
					PlayerPrefs.SetInt("npc15",2);

					Application.LoadLevel("Game Map One");
				}
			}
		}
	
		//Level Main 2
		else if(PlayerPrefs.GetInt("Level")==1 && PlayerPrefs.GetInt("Virgin")==2)
		{
			// Walk 2 goes the other way. From (0.45, 0.76), x drops 0.01 per step while above
			// 0.25, and y drops 0.017 while above 0.42. Arrival needs x below 0.45 and y below
			// 0.42; x meets its test after the first step, so y sets the pace at about 20 steps.
			PlayerPrefs.SetInt("direction",3);
			
			if(GameObject.Find("Sprite").transform.position.x > 0.25f && Time.time > _nextFrame)
			{
				_nextFrame = Time.time + 0.25f;
			
				float _x = GameObject.Find("Sprite").transform.position.x - 0.01f;
				Vector3 _position = GameObject.Find("Sprite").transform.position;
				_position.x = _x;
				GameObject.Find("Sprite").transform.position = _position;

				if(GameObject.Find("Sprite").transform.position.y > 0.42f)
				{
					float _y = GameObject.Find("Sprite").transform.position.y - 0.017f;
					Vector3 _position2 = GameObject.Find("Sprite").transform.position;
					_position2.y = _y;
					GameObject.Find("Sprite").transform.position = _position2;
				}
			}
			
			else if(GameObject.Find("Sprite").transform.position.x < 0.45f)
			{
				if(GameObject.Find("Sprite").transform.position.y < 0.42f)
				{
					// Sets "Virgin" to 3 and loads Map Two with npc1 to npc10 at 4, the same
					// values the tap on _map[1] writes.
					PlayerPrefs.SetInt("Virgin",3);

					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",4);
					PlayerPrefs.SetInt("npc7",4);
					PlayerPrefs.SetInt("npc8",4);
					PlayerPrefs.SetInt("npc9",4);
					PlayerPrefs.SetInt("npc10",4);
					PlayerPrefs.SetInt("npc11",2);
					PlayerPrefs.SetInt("npc12",2);
					PlayerPrefs.SetInt("npc13",2);
					PlayerPrefs.SetInt("npc14",2);
					PlayerPrefs.SetInt("npc15",2);

					Application.LoadLevel("Game Map Two");
				}
			}
		}
	
		//Level Main 3
		else if(PlayerPrefs.GetInt("Level")==2 && PlayerPrefs.GetInt("Virgin")==4)
		{
			// Walk 3 starts at (0.30, 0.35). x gains 0.015 per step while below 0.44, and y gains
			// 0.011 while below 0.45. Step 10 takes them to 0.45 and about 0.46, past both limits.
			PlayerPrefs.SetInt("direction",4);
			
			if(GameObject.Find("Sprite").transform.position.x < 0.44f && Time.time > _nextFrame)
			{
				_nextFrame = Time.time + 0.25f;
			
				float _x = GameObject.Find("Sprite").transform.position.x + 0.015f;
				Vector3 _position = GameObject.Find("Sprite").transform.position;
				_position.x = _x;
				GameObject.Find("Sprite").transform.position = _position;

				if(GameObject.Find("Sprite").transform.position.y < 0.45f)
				{
					float _y = GameObject.Find("Sprite").transform.position.y + 0.011f;
					Vector3 _position2 = GameObject.Find("Sprite").transform.position;
					_position2.y = _y;
					GameObject.Find("Sprite").transform.position = _position2;
				}
			}
			
			else if(GameObject.Find("Sprite").transform.position.x > 0.44f)
			{
				if(GameObject.Find("Sprite").transform.position.y > 0.45f)
				{
					// All fifteen npc keys are 4 for Map Three, the same as on the _map[2] tap
					// path.
					PlayerPrefs.SetInt("Virgin",5);

					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",4);
					PlayerPrefs.SetInt("npc7",4);
					PlayerPrefs.SetInt("npc8",4);
					PlayerPrefs.SetInt("npc9",4);
					PlayerPrefs.SetInt("npc10",4);
					PlayerPrefs.SetInt("npc11",4);
					PlayerPrefs.SetInt("npc12",4);
					PlayerPrefs.SetInt("npc13",4);
					PlayerPrefs.SetInt("npc14",4);
					PlayerPrefs.SetInt("npc15",4);

					Application.LoadLevel("Game Map Three");
				}
			}
		}
	
		//Level Main 4
		else if(PlayerPrefs.GetInt("Level")==3 && PlayerPrefs.GetInt("Virgin")==6)
		{
			// Walk 4 starts at (0.62, 0.48). x gains 0.0084 per step while below 0.73, and y drops
			// 0.01 while above 0.35, which takes about 14 steps. Unlike the other walks, arrival
			// also sets "Level" to 4 and writes no npc keys.
			PlayerPrefs.SetInt("direction",4);
			
			if(GameObject.Find("Sprite").transform.position.x < 0.73f && Time.time > _nextFrame)
			{
				_nextFrame = Time.time + 0.25f;
			
				float _x = GameObject.Find("Sprite").transform.position.x + 0.0084f;
				Vector3 _position = GameObject.Find("Sprite").transform.position;
				_position.x = _x;
				GameObject.Find("Sprite").transform.position = _position;

				if(GameObject.Find("Sprite").transform.position.y > 0.35f)
				{
					float _y = GameObject.Find("Sprite").transform.position.y - 0.01f;
					Vector3 _position2 = GameObject.Find("Sprite").transform.position;
					_position2.y = _y;
					GameObject.Find("Sprite").transform.position = _position2;
				}
			}
			
			else if(GameObject.Find("Sprite").transform.position.x > 0.73f)
			{
				if(GameObject.Find("Sprite").transform.position.y < 0.35f)
				{
					PlayerPrefs.SetInt("Level",4);
					PlayerPrefs.SetInt("Virgin",7);

					Application.LoadLevel("Game Map MCQ");
				}
			}
		}
	
		// Any odd "Virgin" value, meaning a finished walk, sets direction to 9 on every frame.
		if(PlayerPrefs.GetInt("Virgin") == 1 || PlayerPrefs.GetInt("Virgin") == 3 || PlayerPrefs.GetInt("Virgin") == 5 || PlayerPrefs.GetInt("Virgin") == 7)
			PlayerPrefs.SetInt("direction",9);
		
		// Locks follow "Virgin" in pairs: 0–1 show all three, 2–3 hide lock 0, 4–5 hide locks 0
		// and 1, and 6–7 hide all three. Any other value leaves the icons as they were.
		if(PlayerPrefs.GetInt("Virgin") == 0 || PlayerPrefs.GetInt("Virgin") == 1)
		{
			_lock[0].enabled = true;
			_lock[1].enabled = true;
			_lock[2].enabled = true;
		}
	
		if(PlayerPrefs.GetInt("Virgin") == 2 || PlayerPrefs.GetInt("Virgin") == 3)
		{
			_lock[0].enabled = false;
			_lock[1].enabled = true;
			_lock[2].enabled = true;
		}
	
		if(PlayerPrefs.GetInt("Virgin") == 4 || PlayerPrefs.GetInt("Virgin") == 5)
		{
			_lock[0].enabled = false;
			_lock[1].enabled = false;
			_lock[2].enabled = true;
		}
	
		if(PlayerPrefs.GetInt("Virgin") == 6 || PlayerPrefs.GetInt("Virgin") == 7)
		{
			_lock[0].enabled = false;
			_lock[1].enabled = false;
			_lock[2].enabled = false;
		}
	
		// Only the first touch is read, and with no touch nothing below runs.
		if(Input.touchCount == 0)
			return;
		
		// Each area acts only when a touch ends over it. The allowed "Virgin" values narrow from
		// any odd value for area 0 to 7 alone for area 3, and a refused tap starts the error
		// window.
		if(_map[0].HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if(PlayerPrefs.GetInt("Virgin") == 1 || PlayerPrefs.GetInt("Virgin") == 3 || PlayerPrefs.GetInt("Virgin") == 5 || PlayerPrefs.GetInt("Virgin") == 7)
				{
					PlayerPrefs.SetInt ("ClickedTingTung", 1);

					PlayerPrefs.SetInt("Level",1);
					// Among the tap paths only area 0 writes these keys, storing y as 0.26 instead
					// of the 0.40 set by Start.
					PlayerPrefs.SetFloat("mapposx",0.83f);
					PlayerPrefs.SetFloat("mapposy",0.26f);
					
					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",2);
					PlayerPrefs.SetInt("npc7",2);
					PlayerPrefs.SetInt("npc8",2);
					PlayerPrefs.SetInt("npc9",2);
					PlayerPrefs.SetInt("npc10",2);
					PlayerPrefs.SetInt("npc11",2);
					PlayerPrefs.SetInt("npc12",2);
					PlayerPrefs.SetInt("npc13",2);
					PlayerPrefs.SetInt("npc14",2);
					PlayerPrefs.SetInt("npc15",2);

					Application.LoadLevel("Game Map One");
				}
			
				else
				{
					// Opens a three-second window in which the first branch of Update shows the
					// error.
					_errorCount = 1;
					_timer = Time.time + 3;
				}
			}
		}
	
		if(_map[1].HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if(PlayerPrefs.GetInt("Virgin") == 3 || PlayerPrefs.GetInt("Virgin") == 5 || PlayerPrefs.GetInt("Virgin") == 7)
				{
					PlayerPrefs.SetInt ("ClickedTingTung", 1);

					PlayerPrefs.SetInt("Level",2);
					
					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",4);
					PlayerPrefs.SetInt("npc7",4);
					PlayerPrefs.SetInt("npc8",4);
					PlayerPrefs.SetInt("npc9",4);
					PlayerPrefs.SetInt("npc10",4);
					PlayerPrefs.SetInt("npc11",2);
					PlayerPrefs.SetInt("npc12",2);
					PlayerPrefs.SetInt("npc13",2);
					PlayerPrefs.SetInt("npc14",2);
					PlayerPrefs.SetInt("npc15",2);

					Application.LoadLevel("Game Map Two");
				}
			
				else
				{
					_errorCount = 1;
					_timer = Time.time + 3;
				}
			}
		}
	
		if(_map[2].HitTest(Input.GetTouch(0).position))
		{
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if(PlayerPrefs.GetInt("Virgin") == 5 || PlayerPrefs.GetInt("Virgin") == 7)
				{
					PlayerPrefs.SetInt ("ClickedTingTung", 1);

					PlayerPrefs.SetInt("Level",3);
					
					PlayerPrefs.SetInt("npc1",4);
					PlayerPrefs.SetInt("npc2",4);
					PlayerPrefs.SetInt("npc3",4);
					PlayerPrefs.SetInt("npc4",4);
					PlayerPrefs.SetInt("npc5",4);
					PlayerPrefs.SetInt("npc6",4);
					PlayerPrefs.SetInt("npc7",4);
					PlayerPrefs.SetInt("npc8",4);
					PlayerPrefs.SetInt("npc9",4);
					PlayerPrefs.SetInt("npc10",4);
					PlayerPrefs.SetInt("npc11",4);
					PlayerPrefs.SetInt("npc12",4);
					PlayerPrefs.SetInt("npc13",4);
					PlayerPrefs.SetInt("npc14",4);
					PlayerPrefs.SetInt("npc15",4);

					Application.LoadLevel("Game Map Three");
				}
			
				else
				{
					_errorCount = 1;
					_timer = Time.time + 3;
				}
			}
		}

		if(_map[3].HitTest(Input.GetTouch(0).position))
		{
			// The phase and the unlock are tested together here, so a tap that ends while "Virgin"
			// is not 7 falls through to the error branch. On success only "Level" is set before
			// loading.
			if(Input.GetTouch(0).phase == TouchPhase.Ended && PlayerPrefs.GetInt ("Virgin") == 7)
			{
				PlayerPrefs.SetInt ("ClickedTingTung", 1);

				PlayerPrefs.SetInt("Level",4);

				Application.LoadLevel("Game Map MCQ");
			}
			else if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				_errorCount = 1;
				_timer = Time.time + 3;
			}
		}
	}
	
	/// <summary>
	/// Shows the first N shield icons for a stored "Shield" value N from 0 to 4; for example, 2
	/// shows icons 0 and 1. Any other value, including 5 or a negative, shows all five.
	/// </summary>
	public void  addShield ( int shieldNum  ){
		if(PlayerPrefs.GetInt("Shield")== 0)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = false;
		}
		else if(PlayerPrefs.GetInt("Shield") == 1)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = true;
		}
		else if(PlayerPrefs.GetInt("Shield") == 2)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		else if(PlayerPrefs.GetInt("Shield") == 3)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		else if(PlayerPrefs.GetInt("Shield") == 4)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = true;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		else
		{
			_shieldTexture[4].enabled = true;
			_shieldTexture[3].enabled = true;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
	}
	
	/// <summary>
	/// Lowers a stored "Shield" value from 1 to 5 by one; 0 and any value outside that range stay
	/// unchanged, so it never goes below zero here.
	/// </summary>
	public void  minusShield (){
		if(PlayerPrefs.GetInt("Shield") == 1)
		{
			PlayerPrefs.SetInt("Shield",0);
		}
		else if(PlayerPrefs.GetInt("Shield") == 2)
		{
			PlayerPrefs.SetInt("Shield",1);
		}
		else if(PlayerPrefs.GetInt("Shield") == 3)
		{
			PlayerPrefs.SetInt("Shield",2);
		}
		else if(PlayerPrefs.GetInt("Shield") == 4)
		{
			PlayerPrefs.SetInt("Shield",3);
		}
		else if(PlayerPrefs.GetInt("Shield") == 5)
		{
			PlayerPrefs.SetInt("Shield",4);
		}
		
	}
	
	/// <summary>
	/// Sets the colour of the friend text's material; Start passes black.
	/// </summary>
	public void  textColor ( UnityEngine.Color warna  ){
			_friendText.material.color = warna;	
	}
}
