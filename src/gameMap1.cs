/*
 * Drives one map level through PlayerPrefs and a per-frame dialog state held in _chatCount. Start
 * resets the level prefs and shows one random texture from each _screenPro array. Each frame,
 * Update redraws the shield icons and friend count, shows the intro or the timed message for the
 * current _chatCount, and then handles touches. Touching _counterDude sets State to 2, which
 * Update turns into the help message on a later frame, and touching dummyAI[0] when allowed loads
 * Main Game. Reaching five friends shows a closing message, then resets Friend and loads World
 * Map.
 */
using UnityEngine;

public class gameMap1 : MonoBehaviour
{
	
	private Ray _ray;
	private RaycastHit _rayCastHit;
	
	public GUITexture[] _shieldTexture;
	public GUIText _friendText;


public GUITexture _textContainer;
	public GUIText _textContent;

/// <summary>
/// Dialog state: 0 during the intro, 1 when idle and accepting touches, 2, 4 and 6 while a timed
/// message shows, and 9 to leave for World Map.
/// </summary>
private int _chatCount;	
	
/// <summary>
/// A Time.time deadline for the shown message; each branch ends its message once Time.time passes
/// _timer minus 0.1 s.
/// </summary>
private float _timer;
	private float _nextFrame;
	
	public GUITexture[] dummyAI;
	
	/// <summary>
	/// The index of the texture picked in each _screenPro array, from 0 to 6.
	/// </summary>
	private int _a1 = 0,_a2 = 0,_a3 = 0,_a4 = 0,_a5 = 0,_a6 = 0,_a7 = 0,_a8 = 0,_a9 = 0;
	
	public GUITexture _counterDude;
	public GUITexture[] _screenPro1;
	public GUITexture[] _screenPro2;
	public GUITexture[] _screenPro3;
	public GUITexture[] _screenPro4;
	public GUITexture[] _screenPro5;
	public GUITexture[] _screenPro6;
	public GUITexture[] _screenPro7;
	public GUITexture[] _screenPro8;
	public GUITexture[] _screenPro9;
	public GUITexture[] _outofservice;
	
	
	// Use this for initialization
	void Start ()
	{
		PlayerPrefs.SetInt("Level",1);
		
		PlayerPrefs.SetInt("State",1);
			PlayerPrefs.SetInt("AI",0);
		PlayerPrefs.SetInt("mixDeluxe",1);
		PlayerPrefs.SetInt("Option",4);
		// Friend resets only while LevelControl is 0. LevelControl becomes 1 after the intro, so a
		// reload keeps the count.
		if(PlayerPrefs.GetInt("LevelControl") == 0)
			PlayerPrefs.SetInt("Friend",0);
		
		
		textColor(Color.black);
		
		_textContainer.enabled = false;
		_textContent.enabled = false;
		
		_chatCount = 1;
		
		// The intro message stays up about 4 s from scene start.
		_timer = Time.time + 4;

		_nextFrame = 0;
		
		
			// Each _screenPro array needs at least seven elements, since indices 0 to 6 are all
			// hidden here and any of them can be drawn below.
			for(int a = 0; a < 7; a++)
			{
					_screenPro1[a].enabled = false;
					_screenPro2[a].enabled = false;
					_screenPro3[a].enabled = false;
					_screenPro4[a].enabled = false;
					_screenPro5[a].enabled = false;
					_screenPro6[a].enabled = false;
					_screenPro7[a].enabled = false;
					_screenPro8[a].enabled = false;
					_screenPro9[a].enabled = false;
				
			}
		
			// Random.Range with ints excludes the maximum, so each pick is 0 to 6.
			_a1 = Random.Range(0,7);
			_a2 = Random.Range(0,7);
			_a3 = Random.Range(0,7);
			_a4 = Random.Range(0,7);
			_a5 = Random.Range(0,7);
			_a6 = Random.Range(0,7);
			_a7 = Random.Range(0,7);
			_a8 = Random.Range(0,7);
			_a9 = Random.Range(0,7);
		
			_screenPro1[_a1].enabled = true;
			_screenPro2[_a2].enabled = true;
			_screenPro3[_a3].enabled = true;
			_screenPro4[_a4].enabled = true;
			_screenPro5[_a5].enabled = true;
			_screenPro6[_a6].enabled = true;
			_screenPro7[_a7].enabled = true;
			_screenPro8[_a8].enabled = true;
			_screenPro9[_a9].enabled = true;
			
			_outofservice[0].enabled = true;
			_outofservice[1].enabled = true;
			
	}
	
	// Update is called once per frame
	void Update ()
	{	
		addShield(0);
		
		_friendText.text = "Friend : " + PlayerPrefs.GetInt("Friend");

	// Runs every frame until the timer ends, and also stores the map position and the direction 5
	// that the dummyAI touch requires.
	if(PlayerPrefs.GetInt("LevelControl") == 0)
		{
				_chatCount = 0;
			
				_textContainer.enabled = true;
				_textContent.enabled = true;
				_textContent.text = "Selamat datang ke Cyber Cafe.\nDi Peringkat ini, cabaran anda adalah untuk \nmendapat lima friend. Tap computer untuk \nmula mencari kawan. ";
			
				PlayerPrefs.SetFloat("mapposx",.8f);
				PlayerPrefs.SetFloat("mapposy",0.25f);
				PlayerPrefs.SetFloat("mapposz",-0.4f);
				PlayerPrefs.SetInt("direction",5);
			
				if(Time.time > _timer -.1f)
				{
						PlayerPrefs.SetInt("LevelControl",1);
						_chatCount = 1;
						_timer = Time.time + 5;
						_textContainer.enabled = false;
						_textContent.enabled = false;
				}
			
			
		}
		
		else if(_chatCount == 2)
		{
			
			
				// Keeping State at 1 stops the State 2 check below from restarting this message
				// every frame.
				PlayerPrefs.SetInt("State",1);
			
				_textContainer.enabled = true;
				_textContent.enabled = true;
				_textContent.text = "Sila tekan pada NPC untuk memulakan cabaran anda.\nTahap kesukaran adalah bergantung kepada nasib. \nBerhati-hati kerana perisai anda adalah terhad. ";
			
			
			if(Time.time > _timer -.1f)
				{
						_chatCount = 1;
						_timer = Time.time + 4;
						_textContainer.enabled = false;
						_textContent.enabled = false;
				}
			
			
		}
		
		else if(_chatCount == 4)
		{
				PlayerPrefs.SetInt("State",1);
			
				_textContainer.enabled = true;
				_textContent.enabled = true;
				_textContent.text = "Komputer ini tiada orang. \nSila cuba lagi.";
				
				if(Time.time > _timer -.1f)
				{
						_chatCount = 1;
						_timer = Time.time + 2;
						_textContainer.enabled = false;
						_textContent.enabled = false;
				}
			
			
			
		}
		
		else if(_chatCount == 6)
		{
				PlayerPrefs.SetInt("State",1);
			
				_textContainer.enabled = true;
				_textContent.enabled = true;
				_textContent.text = "Komputer ini Out of Service. \nSila cuba lagi.";
			
				if(Time.time > _timer -.1f)
				{
						_chatCount = 1;
						_timer = Time.time + 2;
						_textContainer.enabled = false;
						_textContent.enabled = false;
				}
			
			
			
		}
		
		else if(PlayerPrefs.GetInt("Friend") >= 5)
		{
			
			// Reached only when no other message branch applies. If _timer has already passed,
			// _chatCount becomes 9 in the same frame and the scene changes at once.
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Tahniah, anda berjaya melepasi cabaran ini.";
			

			
			if(Time.time > _timer -.1f)
			{
					_chatCount = 9;
					_textContainer.enabled = false;
				_textContent.enabled = false;
			}
			
		}
		
		if(_chatCount == 9)
		{
			PlayerPrefs.SetInt("Friend",0);
			
			PlayerPrefs.SetInt("Virgin",2);
			Application.LoadLevel("World Map");
		}
		
	
			if(PlayerPrefs.GetInt("State") == 1)
		{
			
		}
		
		else if(PlayerPrefs.GetInt("State") == 2)
		{
			
			// The touch handler sets State to 2 after this check, so the help message starts one
			// frame later and lasts about 2 s.
			_chatCount = 2;
			_timer = Time.time + 2;
		}
		
		// Returns before GetTouch(0), which needs at least one touch.
		if(Input.touchCount == 0)
			return;
		
if(_counterDude.HitTest(Input.GetTouch(0).position) && _chatCount == 1)
	{
		if(Input.GetTouch(0).phase == TouchPhase.Ended)
		{
			PlayerPrefs.SetInt("State",2);
					
		}	
	}
		
// Unlike the _counterDude touch, this fires on any touch phase, not only on release; AI is set to
// 1, 2 or 3.
if(dummyAI[0].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && PlayerPrefs.GetInt("direction") == 5 && PlayerPrefs.GetInt("deady") == 5)
	{
		
		
			PlayerPrefs.SetInt("deady",0);
		
			PlayerPrefs.SetInt("AI",Random.Range(1,4));
			Application.LoadLevel("Main Game");
		
	}
		
	}
	
	public void addShield(int shieldNum)
	{
		
		// Shield values 0 to 4 enable that many icons from index 0 up; for example, 3 enables 0, 1
		// and 2. Any other value, including 5 or a negative, enables all five.
		if(PlayerPrefs.GetInt("Shield") == 0)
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
	
	public void minusShield()
	{
		// Lowers Shield by one only for values 1 to 5; 0 or any other value is left unchanged, so
		// this never makes it negative.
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
	/// Tints the friend counter and the message text; Start passes black.
	/// </summary>
	public void textColor(Color warna)
	{
		_friendText.material.color = warna;
		_textContent.material.color = warna;
	}
}
