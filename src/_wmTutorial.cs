/*
 * Runs a four-page tutorial screen driven by touch. Update sends the current page's text once to
 * the wmAutoText component on the object named EnemyText, keeps the Friend label current, and
 * changes page when the first touch ends over the next or back texture. Only the page number and a
 * one-shot text flag are kept on the component; the other values live in PlayerPrefs, which Start
 * resets. Each button press also writes tutoBtn, which the button effect script reads to flash
 * that button. Going forward from page 4 grants five shields and loads the World Map scene.
 */
using System;
using UnityEngine;

[Serializable]
public class _wmTutorial : MonoBehaviour
{
	public int _friend;

	public int _shield;

	public int _level;

	private Ray _ray;

	private RaycastHit _rayCastHit;

	/// <summary>
	/// Current page, 1 to 4; Start sets it to 1 and only the touch handling in Update changes it.
	/// </summary>
	private int _tutorialPage;

	public GUITexture[] _shieldTexture;

	public GUIText _enemyText;

	public GUITexture _enemyTexture;

	public GUIText _friendText;

	public GUITexture _nextTexture;

	public GUITexture _backTexture;

	/// <summary>
	/// 0 means the current page's text has not been sent to AutoText yet. It is set to 1 after
	/// sending and back to 0 on every page change, so the new page's text is sent on the next
	/// frame.
	/// </summary>
	private int _textCount;

	public virtual void Start()
	{
		// Resets the stored values so the tutorial starts from a known state; tutoBtn 0 keeps the
		// button effect idle.
		PlayerPrefs.SetInt("tutoBtn", 0);
		PlayerPrefs.SetInt("Level", 0);
		PlayerPrefs.SetInt("Friend", 0);
		PlayerPrefs.SetInt("Shield", 0);
		PlayerPrefs.SetInt("Option", 2);
		PlayerPrefs.SetInt("Virgin", 0);
		_tutorialPage = 1;
		((Behaviour)_enemyText).enabled = true;
		((Behaviour)_enemyTexture).enabled = true;
		textColor(Color.white);
	}

	public virtual void Update()
	{
		// Rebuilt every frame from PlayerPrefs, so a Friend value written elsewhere shows without
		// any call here.
		_friendText.text = "Friend : " + PlayerPrefs.GetInt("Friend");
		// For example, after Next on page 2 sets page 3 and _textCount to 0, the next frame
		// matches the page-3 block. That block sends its text and sets _textCount to 1, so later
		// frames skip it.
		if (_tutorialPage == 1 && _textCount == 0)
		{
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("Selamat datang ke tutorial. \nMaklumat diberikan untuk membantu anda \nmelepasi halangan yang bakal ditemui. \nSila tekan butang seterusnya untuk \nbermula.");
			_textCount = 1;
		}
		if (_tutorialPage == 2 && _textCount == 0)
		{
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("APA MAKSUD DADAH:\n\nDadah bermaksud sebarang bahan kimia \npsikoaktif, sama ada berbentuk asli atau \ntiruan, apabila dimasukkan ke dalam badan \nsecara suntikan, hidu, hisap, atau dimakan \nboleh mengubah fungsi tubuh badan seseorang \natau organisma dari segi ﬁzikal dan mental.");
			_textCount = 1;
		}
		if (_tutorialPage == 3 && _textCount == 0)
		{
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("HUBUNGAN ANTARA PEROKOK, ARAK DAN DADAH:\n\nSemakin awal penagih mula merokok, mereka \nsemakin mudah minum arak dan semakin \nkronik penagihan dadah mereka.");
			_textCount = 1;
		}
		if (_tutorialPage == 4 && _textCount == 0)
		{
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("CARA MENGELAK DIRI DARIPADA TERJEBAK DENGAN AKTIVITI NEGATIF INI:\n\nBerani katakan TIDAK dan TAK MAHU!");
			_textCount = 1;
		}
		// The back texture is hidden on the first page and shown on every other page.
		if (_tutorialPage == 1)
		{
			((Behaviour)_backTexture).enabled = false;
		}
		else
		{
			((Behaviour)_backTexture).enabled = true;
		}
		// With no touch, nothing below runs.
		if (Input.touchCount == 0)
		{
			return;
		}
		// Only touch 0 is checked, and each action fires only on TouchPhase.Ended, so a held
		// finger triggers it once, on release. Next branches are tested before back branches, so a
		// touch over both textures counts as Next.
		if (((GUIElement)_nextTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// tutoBtn 1 makes the button effect script flash the next button.
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 1);
				_tutorialPage = 2;
				_textCount = 0;
			}
		}
		else if (((GUIElement)_nextTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 2)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 1);
				_tutorialPage = 3;
				_textCount = 0;
			}
		}
		else if (((GUIElement)_nextTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 3)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 1);
				_tutorialPage = 4;
				_textCount = 0;
			}
		}
		else if (((GUIElement)_nextTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 4)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 1);
				// On the last page, Next stores the full five shields, which addShield shows as
				// all five textures. It then loads the World Map without changing the page number.
				PlayerPrefs.SetInt("Shield", 5);
				Application.LoadLevel("World Map");
			}
		}
		else if (((GUIElement)_backTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 1 && ((GUIElement)_backTexture).enabled == true)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				// tutoBtn 2 flashes the back button, and Shield is reset to 0 before the Main Menu
				// loads.
				PlayerPrefs.SetInt("tutoBtn", 2);
				PlayerPrefs.SetInt("Shield", 0);
				Application.LoadLevel("Main Menu");
			}
		}
		else if (((GUIElement)_backTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 2)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 2);
				_tutorialPage = 1;
				_textCount = 0;
			}
		}
		else if (((GUIElement)_backTexture).HitTest(Input.GetTouch(0).position) && _tutorialPage == 3)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 2);
				_tutorialPage = 2;
				_textCount = 0;
			}
		}
		else
		{
			// Last case, back on page 4; a touch that matches no branch returns with no effect.
			if (!((GUIElement)_backTexture).HitTest(Input.GetTouch(0).position) || _tutorialPage != 4)
			{
				return;
			}
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				PlayerPrefs.SetInt("tutoBtn", 2);
				_tutorialPage = 3;
				_textCount = 0;
			}
		}
	}

	/// <summary>
	/// Shows the first N of the five shield textures, where N is the stored Shield count. For 2,
	/// indices 0 and 1 are enabled and 2 to 4 disabled. Any value outside 0 to 4, including 5,
	/// enables all five, and _shieldTexture needs at least five entries.
	/// </summary>
	public virtual void addShield(int shieldNum)
	{
		if (PlayerPrefs.GetInt("Shield") == 0)
		{
			((Behaviour)_shieldTexture[4]).enabled = false;
			((Behaviour)_shieldTexture[3]).enabled = false;
			((Behaviour)_shieldTexture[2]).enabled = false;
			((Behaviour)_shieldTexture[1]).enabled = false;
			((Behaviour)_shieldTexture[0]).enabled = false;
		}
		else if (PlayerPrefs.GetInt("Shield") == 1)
		{
			((Behaviour)_shieldTexture[4]).enabled = false;
			((Behaviour)_shieldTexture[3]).enabled = false;
			((Behaviour)_shieldTexture[2]).enabled = false;
			((Behaviour)_shieldTexture[1]).enabled = false;
			((Behaviour)_shieldTexture[0]).enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 2)
		{
			((Behaviour)_shieldTexture[4]).enabled = false;
			((Behaviour)_shieldTexture[3]).enabled = false;
			((Behaviour)_shieldTexture[2]).enabled = false;
			((Behaviour)_shieldTexture[1]).enabled = true;
			((Behaviour)_shieldTexture[0]).enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 3)
		{
			((Behaviour)_shieldTexture[4]).enabled = false;
			((Behaviour)_shieldTexture[3]).enabled = false;
			((Behaviour)_shieldTexture[2]).enabled = true;
			((Behaviour)_shieldTexture[1]).enabled = true;
			((Behaviour)_shieldTexture[0]).enabled = true;
		}
		else if (PlayerPrefs.GetInt("Shield") == 4)
		{
			((Behaviour)_shieldTexture[4]).enabled = false;
			((Behaviour)_shieldTexture[3]).enabled = true;
			((Behaviour)_shieldTexture[2]).enabled = true;
			((Behaviour)_shieldTexture[1]).enabled = true;
			((Behaviour)_shieldTexture[0]).enabled = true;
		}
		else
		{
			((Behaviour)_shieldTexture[4]).enabled = true;
			((Behaviour)_shieldTexture[3]).enabled = true;
			((Behaviour)_shieldTexture[2]).enabled = true;
			((Behaviour)_shieldTexture[1]).enabled = true;
			((Behaviour)_shieldTexture[0]).enabled = true;
		}
	}

	/// <summary>
	/// Lowers the stored Shield by one when it is 1 to 5. At 0 or any other value nothing is
	/// written, so it never goes below 0. The textures are not refreshed here; addShield does that.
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
	/// Sets the material colour of both labels; Start passes white.
	/// </summary>
	public virtual void textColor(Color warna)
	{
		_enemyText.material.color = warna;
		_friendText.material.color = warna;
	}
}
