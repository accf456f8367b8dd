/// <summary>
/// Third level map, sharing the message state machine of the other two maps but writing Level 3
/// values and needing fifteen friends. Start records preferences and a first deadline, and Update
/// then repaints shields and the friend count every frame. Update chooses one message branch by
/// LevelControl and _chatCount and closes it near the _timer deadline. A tap on _counterDude
/// through State 2 opens the hint. At fifteen friends, _chatCount 9 resets Friend, writes Virgin 6
/// and loads World Map.
/// </summary>
[System.Serializable]
public class _wmGameMap3 : UnityEngine.MonoBehaviour {
    
    /// <summary>
    /// Must hold five or more textures; addShield touches indices 0 to 4 unconditionally.
    /// </summary>
    public UnityEngine.GUITexture[] _shieldTexture;
    
    public UnityEngine.GUIText _friendText;
    
    public UnityEngine.GUITexture _textContainer;
    
    public UnityEngine.GUIText _textContent;
    
    public UnityEngine.GUITexture _counterDude;
    
    /// <summary>
    /// Selects the active message: 0 intro, 1 idle (the only state that accepts taps), 2, 4 and 6
    /// messages, 9 exit to World Map.
    /// </summary>
    private int _chatCount;
    
    /// <summary>
    /// Absolute Time.time deadline; a message closes once time exceeds it minus 0.1 s.
    /// </summary>
    private float _timer;
    
    private float _nextFrame;
    
    /// <summary>
    /// Level 3, mixDeluxe 3 and Option 6 are written for this map, while State 1 and direction 5
    /// match the idle values Update maintains.
    /// </summary>
    public virtual void Start() {
        UnityEngine.PlayerPrefs.SetInt("Level", 3);
        UnityEngine.PlayerPrefs.SetInt("State", 1);
        UnityEngine.PlayerPrefs.SetInt("AI", 0);
        UnityEngine.PlayerPrefs.SetInt("mixDeluxe", 3);
        UnityEngine.PlayerPrefs.SetInt("Option", 6);
        UnityEngine.PlayerPrefs.SetInt("direction", 5);
        this.textColor(UnityEngine.Color.black);
        this._textContainer.enabled = false;
        this._textContent.enabled = false;
        this._chatCount = 1;
        // The longer 10 s deadline covers the intro, shown only while LevelControl is 0; otherwise
        // _timer starts 2 s ahead.
        if ((UnityEngine.PlayerPrefs.GetInt("LevelControl") == 0)) {
            this._timer = (UnityEngine.Time.time + 10);
        }
        else {
            this._timer = (UnityEngine.Time.time + 2);
        }
        this._nextFrame = 0;
    }
    
    public virtual void Update() {
        this.addShield(0);
        this._friendText.text = ("Friend : " + UnityEngine.PlayerPrefs.GetInt("Friend"));
        // While LevelControl is 0 this branch shadows every other message and _chatCount 0 keeps
        // taps from counting.
        if ((UnityEngine.PlayerPrefs.GetInt("LevelControl") == 0)) {
            this._chatCount = 0;
            this._textContainer.enabled = true;
            this._textContent.enabled = true;
            this._textContent.text = "Selamat datang ke Underground.\nDi peringkat terakhir ini, cabaran \nanda adalah untuk mendapat lima belas \nfriend. Tekan Pembantu untuk mendapat \nlebih maklumat. Selamat bermain.";
            // The LevelControl key is shared with the other map classes and persists in
            // PlayerPrefs, so after it is written the intro does not return on reload.
            if ((UnityEngine.Time.time > (this._timer - 0.1f))) {
                UnityEngine.PlayerPrefs.SetInt("LevelControl", 1);
                this._chatCount = 1;
                this._textContainer.enabled = false;
                this._textContent.enabled = false;
            }
        }
        else if ((this._chatCount == 2)) {
            UnityEngine.PlayerPrefs.SetInt("State", 1);
            this._textContainer.enabled = true;
            this._textContent.enabled = true;
            this._textContent.text = "Sila tekan pada penagih dadah untuk \nmemulakan cabaran anda.Tahap kesukaran \nadalah bergantung kepada nasib. \nBerhati-hati kerana perisai anda \nadalah terhad. ";
            if ((UnityEngine.Time.time > (this._timer - 0.1f))) {
                // A new 2 s deadline is set on closing, so a qualified completion message still
                // stays about 1.9 s.
                this._chatCount = 1;
                this._timer = (UnityEngine.Time.time + 2);
                this._textContainer.enabled = false;
                this._textContent.enabled = false;
            }
        }
        else if ((this._chatCount == 4)) {
            UnityEngine.PlayerPrefs.SetInt("State", 1);
            this._textContainer.enabled = true;
            this._textContent.enabled = true;
            this._textContent.text = "Komputer ini tiada orang. \nSila cuba lagi.";
            if ((UnityEngine.Time.time > (this._timer - 0.1f))) {
                this._chatCount = 1;
                this._timer = (UnityEngine.Time.time + 2);
                this._textContainer.enabled = false;
                this._textContent.enabled = false;
            }
        }
        else if ((this._chatCount == 6)) {
            UnityEngine.PlayerPrefs.SetInt("State", 1);
            this._textContainer.enabled = true;
            this._textContent.enabled = true;
            this._textContent.text = "Komputer ini Out of Service. \nSila cuba lagi.";
            if ((UnityEngine.Time.time > (this._timer - 0.1f))) {
                this._chatCount = 1;
                this._timer = (UnityEngine.Time.time + 2);
                this._textContainer.enabled = false;
                this._textContent.enabled = false;
            }
        }
        else if ((UnityEngine.PlayerPrefs.GetInt("Friend") >= 15)) {
            this._textContainer.enabled = true;
            this._textContent.enabled = true;
            this._textContent.text = "Tahniah, anda berjaya melepasi semua cabaran.";
            if ((UnityEngine.Time.time > (this._timer - 0.1f))) {
                this._chatCount = 9;
                this._textContainer.enabled = false;
                this._textContent.enabled = false;
            }
        }
        // Friend goes back to 0 and Virgin to 6 before World Map loads, the highest Virgin value
        // the three maps write.
        if ((this._chatCount == 9)) {
            UnityEngine.PlayerPrefs.SetInt("Friend", 0);
            UnityEngine.PlayerPrefs.SetInt("Virgin", 6);
            UnityEngine.Application.LoadLevel("World Map");
        }
        // State 1 keeps direction at 5 every idle frame; State 2 from a tap becomes _chatCount 2
        // with an 8 s deadline.
        if ((UnityEngine.PlayerPrefs.GetInt("State") == 1)) {
            UnityEngine.PlayerPrefs.SetInt("direction", 5);
        }
        else {
            if ((UnityEngine.PlayerPrefs.GetInt("State") == 2)) {
                this._chatCount = 2;
                this._timer = (UnityEngine.Time.time + 8);
            }
        }
        // Requires a touch on _counterDude while idle; the Ended phase makes each tap count once
        // however long it lasts.
        if (((UnityEngine.Input.touchCount > 0) 
                    && this._counterDude.HitTest(UnityEngine.Input.GetTouch(0).position) 
                    && (this._chatCount == 1))) {
            if ((UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)) {
                UnityEngine.PlayerPrefs.SetInt("State", 2);
            }
        }
    }
    
    /// <summary>
    /// Lights as many icons as the Shield value for 0 to 4, from index 0 up; any other value lights
    /// all five. Example: Shield 4 enables indices 0 to 3 and hides 4. shieldNum is not read.
    /// </summary>
    public virtual void addShield(int shieldNum) {
        if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 0)) {
            this._shieldTexture[4].enabled = false;
            this._shieldTexture[3].enabled = false;
            this._shieldTexture[2].enabled = false;
            this._shieldTexture[1].enabled = false;
            this._shieldTexture[0].enabled = false;
        }
        else {
            if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 1)) {
                this._shieldTexture[4].enabled = false;
                this._shieldTexture[3].enabled = false;
                this._shieldTexture[2].enabled = false;
                this._shieldTexture[1].enabled = false;
                this._shieldTexture[0].enabled = true;
            }
            else {
                if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 2)) {
                    this._shieldTexture[4].enabled = false;
                    this._shieldTexture[3].enabled = false;
                    this._shieldTexture[2].enabled = false;
                    this._shieldTexture[1].enabled = true;
                    this._shieldTexture[0].enabled = true;
                }
                else {
                    if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 3)) {
                        this._shieldTexture[4].enabled = false;
                        this._shieldTexture[3].enabled = false;
                        this._shieldTexture[2].enabled = true;
                        this._shieldTexture[1].enabled = true;
                        this._shieldTexture[0].enabled = true;
                    }
                    else {
                        if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 4)) {
                            this._shieldTexture[4].enabled = false;
                            this._shieldTexture[3].enabled = true;
                            this._shieldTexture[2].enabled = true;
                            this._shieldTexture[1].enabled = true;
                            this._shieldTexture[0].enabled = true;
                        }
                        else {
                            this._shieldTexture[4].enabled = true;
                            this._shieldTexture[3].enabled = true;
                            this._shieldTexture[2].enabled = true;
                            this._shieldTexture[1].enabled = true;
                            this._shieldTexture[0].enabled = true;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Decrements Shield by one within 1 to 5; values of 0, below 0 or above 5 are not changed.
    /// </summary>
    public virtual void minusShield() {
        if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 1)) {
            UnityEngine.PlayerPrefs.SetInt("Shield", 0);
        }
        else {
            if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 2)) {
                UnityEngine.PlayerPrefs.SetInt("Shield", 1);
            }
            else {
                if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 3)) {
                    UnityEngine.PlayerPrefs.SetInt("Shield", 2);
                }
                else {
                    if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 4)) {
                        UnityEngine.PlayerPrefs.SetInt("Shield", 3);
                    }
                    else {
                        if ((UnityEngine.PlayerPrefs.GetInt("Shield") == 5)) {
                            UnityEngine.PlayerPrefs.SetInt("Shield", 4);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Colours the friend counter and the message text through their materials; Start applies
    /// black.
    /// </summary>
    public virtual void textColor(UnityEngine.Color warna) {
        this._friendText.material.color = warna;
        this._textContent.material.color = warna;
    }
    
    public virtual void Main() {
    }
}
