/*
 * Runs a four-page touch tutorial: Start resets stored progress keys, and each Update shows the
 * current page's text once, hides or shows the back button, and handles one touch on the next or
 * back button. Navigation state is shared through PlayerPrefs: tutoBtn records the last button
 * pressed (1 next, 2 back) for wmTutorialButtonEffect, and Shield is set to 5 before the World Map
 * scene loads. addShield and minusShield work on the same Shield key.
 */
using UnityEngine;

public class wmTutorial : MonoBehaviour {
	public int _friend;
	public int _shield;
	public int _level;
	Ray _ray;
	RaycastHit _rayCastHit;
	/// <summary>
	/// Current page, 1 to 4; the next and back branches in Update move it by one.
	/// </summary>
	int _tutorialPage;
	
	public GUITexture[] _shieldTexture;
	
	public GUIText _enemyText;
	public GUITexture _enemyTexture;
	
	public GUIText _friendText;
	
	public GUITexture _nextTexture;
	public GUITexture _backTexture;
	
	/// <summary>
	/// Becomes 1 once the page's text has been sent to AutoText, so each page's text is sent only
	/// once; every page change resets it to 0 so the new page's text is sent.
	/// </summary>
	int _textCount;
	
	void Start () {
		// Clears the button flag so wmTutorialButtonEffect shows no flash when the scene opens.
		PlayerPrefs.SetInt("tutoBtn",0);
		
		PlayerPrefs.SetInt("Level", 0);
		PlayerPrefs.SetInt("Friend", 0);
		PlayerPrefs.SetInt("Shield", 0);
		PlayerPrefs.SetInt("Option", 2);
		PlayerPrefs.SetInt("Virgin",0);
		
		_tutorialPage = 1;
		
		
		_enemyText.enabled = true;
		_enemyTexture.enabled = true;
		
		textColor(Color.white);
	}
	
	void Update()
	{
		// Rebuilt every frame from the stored Friend count, so changes made elsewhere show up
		// straight away.
		_friendText.text = "Friend : " + PlayerPrefs.GetInt("Friend");
		
		if(_tutorialPage == 1 && _textCount ==0){
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("Selamat datang ke tutorial. \n" +
				"Maklumat diberikan untuk membantu anda \n" +
				"melepasi halangan yang bakal ditemui. \n" +
				"Sila tekan butang seterusnya untuk \n" +
				"bermula.");
			_textCount = 1;
		}
		if(_tutorialPage == 2 && _textCount ==0){
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("APA MAKSUD DADAH:\n" +
				"\n" +
				"Dadah bermaksud sebarang bahan kimia \n" +
				"psikoaktif, sama ada berbentuk asli atau \n" +
				"tiruan, apabila dimasukkan ke dalam badan \n" +
				"secara suntikan, hidu, hisap, atau dimakan \n" +
				"boleh mengubah fungsi tubuh badan seseorang \n" +
				"atau organisma dari segi \uFB01zikal dan mental.");
			_textCount = 1;
		}
		if(_tutorialPage == 3 && _textCount ==0){
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("HUBUNGAN ANTARA PEROKOK, ARAK DAN DADAH:\n" +
				"\n" +
				"Semakin awal penagih mula merokok, mereka \n" +
				"semakin mudah minum arak dan semakin \n" +
				"kronik penagihan dadah mereka.");
			_textCount = 1;
		}
		if(_tutorialPage == 4 && _textCount ==0){
			GameObject.Find("EnemyText").GetComponent<wmAutoText>().AutoText("CARA MENGELAK DIRI DARIPADA DADAH:\n" +
				"\n" +
				"Berani katakan TIDAK dan TAK MAHU!");
			_textCount = 1;
		}
		
		// Page 1 has no earlier page, so its back button is hidden.
		if(_tutorialPage == 1)		
			_backTexture.enabled = false;
		else
			_backTexture.enabled = true;
		
		// Only the first touch is read, and each branch acts only when that touch ends over a
		// button, so a press acts once, on release.
		if(Input.touchCount == 0)
			return;
		
		if(_nextTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 1){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",1);
				_tutorialPage = 2;
				_textCount = 0;
			}
		}
			
		else if(_nextTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 2){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",1);
				_tutorialPage = 3;
				_textCount = 0;
			}
		}
		else if(_nextTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 3){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",1);
				_tutorialPage = 4;
				_textCount = 0;	
			}
		}
		else if(_nextTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 4){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",1);					
				// The last page's next button grants the full five shields before leaving the
				// tutorial.
				PlayerPrefs.SetInt("Shield", 5);
				Application.LoadLevel("World Map");
			}
		}
		

		else if(_backTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 1 && _backTexture.enabled == true){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",2);
				PlayerPrefs.SetInt("Shield", 0);
				Application.LoadLevel("Main Menu");
			}
		}
		
		else if(_backTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 2){
			// Back moves one page down and sets tutoBtn to 2 so the back button flashes instead of
			// the next one.
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",2);
				_tutorialPage = 1;
				_textCount = 0;
			}
		}
		else if(_backTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 3){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",2);
				_tutorialPage = 2;
				_textCount = 0;
			}
		}
		else if(_backTexture.HitTest(Input.GetTouch(0).position) && _tutorialPage == 4){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				PlayerPrefs.SetInt("tutoBtn",2);
				_tutorialPage = 3;
				_textCount = 0;	
			}
		}		
	}
	
	/// <summary>
	/// Shows one shield image per point of the stored Shield value, not the argument: 0 hides all
	/// five, 3 shows indexes 0 to 2, and any value above 4 or below 0 shows all five.
	/// _shieldTexture needs at least five entries.
	/// </summary>
	public void addShield(int shieldNum)
	{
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
	
	/// <summary>
	/// Lowers the stored Shield count by one when it is 1 to 5; at 0 or any other value the count
	/// is left unchanged, so this method never takes it below zero.
	/// </summary>
	public void minusShield()
	{
		if(PlayerPrefs.GetInt("Shield") ==1)
			PlayerPrefs.SetInt("Shield",0);
		else if(PlayerPrefs.GetInt("Shield") == 2)
			PlayerPrefs.SetInt("Shield",1);
		else if(PlayerPrefs.GetInt("Shield") == 3)
			PlayerPrefs.SetInt("Shield",2);
		else if(PlayerPrefs.GetInt("Shield") == 4)
			PlayerPrefs.SetInt("Shield",3);
		else if(PlayerPrefs.GetInt("Shield") == 5)
			PlayerPrefs.SetInt("Shield",4);
	}
	
	/// <summary>
	/// Applies one colour to both the enemy and friend text materials; Start passes white.
	/// </summary>
	public void textColor(Color warna)
	{
		_enemyText.material.color = warna;
		_friendText.material.color = warna;
	}
	
}
