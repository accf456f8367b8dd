/*
 * Runs a map scene through keys saved in PlayerPrefs. Start resets those keys, hides the message
 * box and picks a random variant from 0 to 6 for each of nine computer screens, then shows that
 * variant's texture. Update then works as a small state machine. A tap on the counter figure, a
 * screen or an out-of-service texture writes a code into "State". On the next frame that code
 * becomes either a timed message, using _chatCount and the _timer deadline, or a load of "Main
 * Game" with an "AI" value taken from the screen's variant. When "Friend" reaches ten, it is reset
 * and "World Map" is loaded.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class _gameMap2 : MonoBehaviour
{
	/// <summary>
	/// Five shield icons, filled from index 0 upward by addShield to match the saved "Shield"
	/// count.
	/// </summary>
	public GUITexture[] _shieldTexture;

	public GUIText _friendText;

	public GUITexture _textContainer;

	public GUIText _textContent;

	/// <summary>
	/// Message mode: 0 is the intro, 1 is idle and accepting taps, 2, 4 and 6 are timed messages,
	/// and 9 triggers the exit to the world map. Taps are only handled in mode 1.
	/// </summary>
	private int _chatCount;

	/// <summary>
	/// Absolute Time.time deadline for the current message; each branch closes its message once
	/// Time.time passes _timer - 0.1.
	/// </summary>
	private float _timer;

	private Ray _ray;

	private RaycastHit _rayCastHit;

	private float _nextFrame;

	/// <summary>
	/// Variant index chosen in Start for screen 1 (likewise _a2 to _a9 for screens 2 to 9). It
	/// picks both the texture shown from _screenPro1 and what tapping that screen does.
	/// </summary>
	private int _a1;

	private int _a2;

	private int _a3;

	private int _a4;

	private int _a5;

	private int _a6;

	private int _a7;

	private int _a8;

	private int _a9;

	public GUITexture _counterDude;

	/// <summary>
	/// Each _screenProN array needs at least seven entries, because Start indexes it from 0 to 6.
	/// </summary>
	public GUITexture[] _screenPro1;

	public GUITexture[] _screenPro2;

	public GUITexture[] _screenPro3;

	public GUITexture[] _screenPro4;

	public GUITexture[] _screenPro5;

	public GUITexture[] _screenPro6;

	public GUITexture[] _screenPro7;

	public GUITexture[] _screenPro8;

	public GUITexture[] _screenPro9;

	/// <summary>
	/// Two textures, both of which lead to the same out-of-service message (State 12).
	/// </summary>
	public GUITexture[] _outofservice;

	public virtual void Start()
	{
		// Resetting "State" to 1 on every load keeps a selection code left over from before the
		// load from firing again. "AI" is cleared until a screen sets it.
		PlayerPrefs.SetInt("Level", 2);
		PlayerPrefs.SetInt("State", 1);
		PlayerPrefs.SetInt("AI", 0);
		PlayerPrefs.SetInt("mixDeluxe", 2);
		PlayerPrefs.SetInt("Option", 5);
		// "LevelControl" 0 marks the first visit. The friend count is cleared only then, so
		// friends earned before a trip to "Main Game" survive the reload.
		if (PlayerPrefs.GetInt("LevelControl") == 0)
		{
			PlayerPrefs.SetInt("Friend", 0);
		}
		textColor(Color.black);
		_textContainer.enabled = false;
		_textContent.enabled = false;
		_chatCount = 1;
		// The intro stays up for about four seconds after load, because Update closes it at _timer
		// - 0.1.
		_timer = Time.time + 4f;
		_nextFrame = 0f;
		// Hides every variant first, so that exactly one texture per screen is visible after the
		// random pick below.
		for (int i = 0; i < 7; i++)
		{
			_screenPro1[i].enabled = false;
			_screenPro2[i].enabled = false;
			_screenPro3[i].enabled = false;
			_screenPro4[i].enabled = false;
			_screenPro5[i].enabled = false;
			_screenPro6[i].enabled = false;
			_screenPro7[i].enabled = false;
			_screenPro8[i].enabled = false;
			_screenPro9[i].enabled = false;
		}
		// Random.Range with int arguments excludes the upper bound, so each value is 0 to 6. For
		// example, _a1 = 0 makes screen 1 empty, 1 or 2 gives AI 1, 3 or 4 gives AI 2, and 5 or 6
		// gives AI 3.
		_a1 = UnityEngine.Random.Range(0, 7);
		_a2 = UnityEngine.Random.Range(0, 7);
		_a3 = UnityEngine.Random.Range(0, 7);
		_a4 = UnityEngine.Random.Range(0, 7);
		_a5 = UnityEngine.Random.Range(0, 7);
		_a6 = UnityEngine.Random.Range(0, 7);
		_a7 = UnityEngine.Random.Range(0, 7);
		_a8 = UnityEngine.Random.Range(0, 7);
		_a9 = UnityEngine.Random.Range(0, 7);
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

	/// <summary>
	/// Runs once per frame in three stages: show or close any pending message, turn a "State" code
	/// set by an earlier frame into an action, then read the first touch to set a new code. Because
	/// a code written by a tap is acted on only in the next frame, a tap never changes the message
	/// in the same frame.
	/// </summary>
	public virtual void Update()
	{
		// The argument is not read; the icons always follow the saved "Shield" value.
		addShield(0);
		// Concatenates the label with the saved friend count through the Boo runtime's
		// string-plus-int operator.
		_friendText.text = RuntimeServices.op_Addition("Friend : ", PlayerPrefs.GetInt("Friend"));
		// The intro has priority over every other message. Setting _chatCount to 0 here keeps taps
		// ignored while it shows.
		if (PlayerPrefs.GetInt("LevelControl") == 0)
		{
			_chatCount = 0;
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Selamat datang ke Club.\nDi Peringkat ini, cabaran anda adalah untuk \nmendapat sepuluh friend. Tap computer untuk \nmula mencari kawan. ";
			if (Time.time > _timer - 0.1f)
			{
				// Sets "LevelControl" to 1 so that later loads of this scene skip the intro.
				PlayerPrefs.SetInt("LevelControl", 1);
				_chatCount = 1;
				_timer = Time.time + 5f;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		else if (_chatCount == 2)
		{
			// Resets the code written by the counter tap, so that the State 2 branch below stops
			// re-arming this message every frame.
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Sila tekan pada skrin computer untuk \nmemulakan cabaran anda.Tahap kesukaran \nadalah bergantung kepada skrin monitor. \nPilih dengan berhati-hati kerana perisai \nanda adalah terhad. ";
			if (Time.time > _timer - 0.1f)
			{
				// Back to idle. The 4-second deadline set here is what the Friend >= 10 branch
				// waits for if it runs next.
				_chatCount = 1;
				_timer = Time.time + 4f;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		else if (_chatCount == 4)
		{
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			// Reached when the tapped screen's variant is 0.
			_textContent.text = "Komputer ini tiada orang. \nSila cuba lagi.";
			if (Time.time > _timer - 0.1f)
			{
				_chatCount = 1;
				_timer = Time.time + 2f;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		else if (_chatCount == 6)
		{
			PlayerPrefs.SetInt("State", 1);
			_textContainer.enabled = true;
			_textContent.enabled = true;
			// Reached through State 12, from either out-of-service texture.
			_textContent.text = "Komputer ini Out of Service. \nSila cuba lagi.";
			if (Time.time > _timer - 0.1f)
			{
				_chatCount = 1;
				_timer = Time.time + 2f;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("Friend") >= 10)
		{
			// Checked only after any pending message has closed. It shows the success text until
			// _timer runs out, then switches to mode 9.
			_textContainer.enabled = true;
			_textContent.enabled = true;
			_textContent.text = "Tahniah, anda berjaya melepasi cabaran ini.";
			if (Time.time > _timer - 0.1f)
			{
				_chatCount = 9;
				_textContainer.enabled = false;
				_textContent.enabled = false;
			}
		}
		// Runs in the same frame that mode 9 is set. It clears the friend count for the next level
		// and leaves the scene.
		if (_chatCount == 9)
		{
			PlayerPrefs.SetInt("Friend", 0);
			PlayerPrefs.SetInt("Virgin", 4);
			Application.LoadLevel("World Map");
		}
		// State 1 is the neutral value, so nothing happens. Codes 2 to 12 each arm a message or
		// load a game.
		if (PlayerPrefs.GetInt("State") == 1)
		{
		}
		else if (PlayerPrefs.GetInt("State") == 2)
		{
			// The counter tap arms the help message for two seconds. Mode 2 then sets State back
			// to 1 on the next frame.
			_chatCount = 2;
			_timer = Time.time + 2f;
		}
		else if (PlayerPrefs.GetInt("State") == 3)
		{
			// Screen 1's outcome follows from its variant _a1. Variant 0 shows the "nobody here"
			// message for two seconds, and the other six map in pairs to AI 1, 2 and 3 before
			// "Main Game" loads. The blocks for States 4 to 11 repeat this for _a2 to _a9.
			if (_a1 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a1 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a1 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a1 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a1 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a1 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a1 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 4)
		{
			// Same mapping as above, for screen 2 and _a2.
			if (_a2 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a2 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a2 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a2 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a2 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a2 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a2 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 5)
		{
			if (_a3 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a3 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a3 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a3 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a3 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a3 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a3 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 6)
		{
			if (_a4 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a4 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a4 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a4 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a4 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a4 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a4 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 7)
		{
			if (_a5 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a5 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a5 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a5 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a5 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a5 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a5 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 8)
		{
			if (_a6 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a6 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a6 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a6 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a6 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a6 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a6 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 9)
		{
			if (_a7 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a7 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a7 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a7 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a7 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a7 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a7 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 10)
		{
			if (_a8 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a8 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a8 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a8 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a8 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a8 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a8 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 11)
		{
			if (_a9 == 0)
			{
				_chatCount = 4;
				_timer = Time.time + 2f;
			}
			else if (_a9 == 1)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a9 == 2)
			{
				PlayerPrefs.SetInt("AI", 1);
				Application.LoadLevel("Main Game");
			}
			else if (_a9 == 3)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a9 == 4)
			{
				PlayerPrefs.SetInt("AI", 2);
				Application.LoadLevel("Main Game");
			}
			else if (_a9 == 5)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
			else if (_a9 == 6)
			{
				PlayerPrefs.SetInt("AI", 3);
				Application.LoadLevel("Main Game");
			}
		}
		else if (PlayerPrefs.GetInt("State") == 12)
		{
			// Both out-of-service textures lead here, with a two-second message.
			_chatCount = 6;
			_timer = Time.time + 2f;
		}
		// Without a touch nothing more can change this frame, and GetTouch(0) would be invalid.
		if (Input.touchCount == 0)
		{
			return;
		}
		// Only the first touch is examined, and only when it ends (finger lifted) while idle. The
		// else-if order decides which texture wins if several overlap the touch point: the
		// counter, screens 1 to 9, then out of service.
		if (_counterDude.HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 2);
			}
		}
		else if (_screenPro1[_a1].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 3);
			}
		}
		else if (_screenPro2[_a2].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 4);
			}
		}
		else if (_screenPro3[_a3].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 5);
			}
		}
		else if (_screenPro4[_a4].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 6);
			}
		}
		else if (_screenPro5[_a5].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 7);
			}
		}
		else if (_screenPro6[_a6].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 8);
			}
		}
		else if (_screenPro7[_a7].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 9);
			}
		}
		else if (_screenPro8[_a8].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 10);
			}
		}
		else if (_screenPro9[_a9].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 11);
			}
		}
		else if (_outofservice[0].HitTest(Input.GetTouch(0).position) && _chatCount == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("State", 12);
			}
		}
		else if (_outofservice[1].HitTest(Input.GetTouch(0).position) && _chatCount == 1 && Input.GetTouch(0).phase == TouchPhase.Ended)
		{
			PlayerPrefs.SetInt("State", 12);
		}
	}

	/// <summary>
	/// Shows as many icons as the saved "Shield" value for values 0 to 4. For example, Shield 3
	/// lights indices 0 to 2 and hides 3 and 4. Any other value, such as 5 or more, or a negative
	/// number, lights all five.
	/// </summary>
	public virtual void addShield(int shieldNum)
	{
		if (PlayerPrefs.GetInt("Shield") == 0)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = false;
		}
		else if (PlayerPrefs.GetInt("Shield") == 1)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = false;
			_shieldTexture[0].enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 2)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = false;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 3)
		{
			_shieldTexture[4].enabled = false;
			_shieldTexture[3].enabled = false;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 4)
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
	/// Lowers the saved "Shield" value by one for values 1 to 5. For example, 3 becomes 2. A value
	/// of 0 or anything outside 1 to 5 is left unchanged. The icons update on the next addShield
	/// call from Update.
	/// </summary>
	public virtual void minusShield()
	{
		if (PlayerPrefs.GetInt("Shield") == 1)
		{
			PlayerPrefs.SetInt("Shield", 0);
		}
		else if (PlayerPrefs.GetInt("Shield") == 2)
		{
			PlayerPrefs.SetInt("Shield", 1);
		}
		else if (PlayerPrefs.GetInt("Shield") == 3)
		{
			PlayerPrefs.SetInt("Shield", 2);
		}
		else if (PlayerPrefs.GetInt("Shield") == 4)
		{
			PlayerPrefs.SetInt("Shield", 3);
		}
		else if (PlayerPrefs.GetInt("Shield") == 5)
		{
			PlayerPrefs.SetInt("Shield", 4);
		}
	}

	/// <summary>
	/// Sets the colour and font size for both text elements. Start calls it before the first frame
	/// with black.
	/// </summary>
	public virtual void textColor(Color warna)
	{
		_friendText.fontSize = 25;
		_friendText.material.color = warna;
		_textContent.material.color = warna;
		_textContent.fontSize = 21;
	}

	public virtual void map1Move()
	{
	}

	public virtual void Main()
	{
	}
}
