/*
 * Runs a world map scene: on load it resets several PlayerPrefs keys, hides the lock, error and
 * friend overlays, and places the object named "Sprite" at a start point chosen by the saved
 * "Level" and "Virgin" pair. Each frame, Update refreshes the shield icons, runs a timed walk of
 * "Sprite" that ends by loading the next scene, sets lock icons from "Virgin", and handles taps on
 * the three map buttons. PlayerPrefs is the shared state: "Virgin" decides which walk runs and
 * which buttons open, and "mapposx"/"mapposy" are written here for czMove.Start to read.
 */
using System;
[Serializable]
public class _wmWorldMap : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUITexture[] _cocacola;
    /// <summary>
    /// Shield icons set by addShield; it uses indexes 0 to 4, so the array needs at least five
    /// entries.
    /// </summary>
    public UnityEngine.GUITexture[] _shieldTexture;
    public UnityEngine.GUIText _friendText;
    /// <summary>
    /// Tap targets for the three map stages; Update tests indexes 0 to 2 against touch 0.
    /// </summary>
    public UnityEngine.GUITexture[] _map;
    /// <summary>
    /// Shown together with _errorTex for three seconds after a tap on a stage that is not yet open.
    /// </summary>
    public UnityEngine.GUITexture _errorBox;
    public UnityEngine.GUIText _errorTex;
    /// <summary>
    /// Lock icons over the stages; Start and Update use indexes 0 to 2, so at least three entries
    /// are needed.
    /// </summary>
    public UnityEngine.GUITexture[] _lock;
    /// <summary>
    /// Earliest Time.time at which the next walk step may run. Each step pushes it 0.25 seconds
    /// ahead, so walks advance four steps a second whatever the frame rate.
    /// </summary>
    private float _nextFrame;
    /// <summary>
    /// Set to 1 by a denied tap and back to 0 when the message hides; the message is only shown
    /// while it is 1.
    /// </summary>
    private int _errorCount;
    /// <summary>
    /// Time.time at which the error message hides.
    /// </summary>
    private float _timer;
    public virtual void Start ()
    {
        // czMove.Start reads mapposx and mapposy to place its player; a tap on the first stage
        // later overwrites them with (0.83, 0.26).
        UnityEngine.PlayerPrefs.SetFloat("mapposx", 0.83f);
        UnityEngine.PlayerPrefs.SetFloat("mapposy", 0.4f);
        UnityEngine.PlayerPrefs.SetInt("playerDepth", 1);
        UnityEngine.PlayerPrefs.SetInt("Option", 3);
        UnityEngine.PlayerPrefs.SetInt("LevelControl", 0);
        this.textColor(UnityEngine.Color.black);
        _nextFrame = 0;
        // Each of the four blocks below matches one pair, Level n with Virgin 2n, and puts
        // "Sprite" at the start of that pair's walk in Update; e.g. Level 1 with Virgin 2 starts
        // at (0.45, 0.76). Any other pair leaves "Sprite" where the scene placed it.
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 0 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 0)
        {
            float _px;
            UnityEngine.Vector3 _vx;
            float _py;
            UnityEngine.Vector3 _vy;
            _px = 0.2f;
            // transform.position returns a copy, so x and y are each changed on a copy and
            // assigned back.
            _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vx.x = _px;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
            _py = 0.77f;
            _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vy.y = _py;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 1 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 2)
        {
            float _px;
            UnityEngine.Vector3 _vx;
            float _py;
            UnityEngine.Vector3 _vy;
            _px = 0.45f;
            _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vx.x = _px;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
            _py = 0.76f;
            _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vy.y = _py;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 2 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 4)
        {
            float _px;
            UnityEngine.Vector3 _vx;
            float _py;
            UnityEngine.Vector3 _vy;
            _px = 0.3f;
            _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vx.x = _px;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
            _py = 0.35f;
            _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vy.y = _py;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 3 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 6)
        {
            float _px;
            UnityEngine.Vector3 _vx;
            float _py;
            UnityEngine.Vector3 _vy;
            _px = 0.62f;
            _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vx.x = _px;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
            _py = 0.48f;
            _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
            _vy.y = _py;
            UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
        }
        // Locks start hidden; Update switches them from the "Virgin" value on its first frame.
        _lock[0].enabled = false;
        _lock[1].enabled = false;
        _lock[2].enabled = false;
        _errorBox.enabled = false;
        _errorTex.enabled = false;
        _errorCount = 0;
        _errorTex.material.color = UnityEngine.Color.black;
        // Equal to now, so the Time.time < _timer test in Update fails at once and no message
        // shows at start.
        _timer = UnityEngine.Time.time;
        _friendText.enabled = false;
    }
    public virtual void Update ()
    {
        // Called every frame so the icons follow any change to "Shield"; the argument is not read
        // by addShield.
        this.addShield(0);
        // Message window: a denied tap sets _timer three seconds ahead and _errorCount to 1, and
        // the box stays up until that time passes.
        if (UnityEngine.Time.time < _timer)
        {
            if (_errorCount == 1)
            {
                _errorBox.enabled = true;
                _errorTex.enabled = true;
                _errorTex.text = "Sila melepasi peringkat \nawal dahulu sebelum \nmencabar peringkat ini.";
            }
        }
        else
        {
            // In this branch Time.time is already at or past _timer, so this test passes and the
            // box and count are cleared on every frame outside the window.
            if (UnityEngine.Time.time > _timer-0.1f)
            {
                _errorCount = 0;
                _errorBox.enabled = false;
                _errorTex.enabled = false;
            }
        }
        // Walk for Level 0: every 0.25 seconds "Sprite" steps right 0.018 and up 0.006 until x
        // reaches 0.4. From the Start point (0.2, 0.77), twelve steps give x 0.416 and y 0.842,
        // which passes both finish tests.
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 0 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 0)
        {
            // "direction" is rewritten every frame of the walk with the value for this walk's
            // heading.
            UnityEngine.PlayerPrefs.SetInt("direction", 4);
            if (UnityEngine.GameObject.Find("Sprite").transform.position.x <(0.4f) && (UnityEngine.Time.time > _nextFrame))
            {
                _nextFrame = UnityEngine.Time.time + 0.25f;
                float _px;
                UnityEngine.Vector3 _vx;
                _px = UnityEngine.GameObject.Find("Sprite").transform.position.x + 0.018f;
                _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
                _vx.x = _px;
                UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
                // y only moves on a step, and steps stop once x reaches its bound, so the y limit
                // has to be passed within the same number of steps or the finish test below never
                // holds.
                if (UnityEngine.GameObject.Find("Sprite").transform.position.y < (0.84f))
                {
                    float _py;
                    UnityEngine.Vector3 _vy;
                    _py = UnityEngine.GameObject.Find("Sprite").transform.position.y + 0.006f;
                    _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
                    _vy.y = _py;
                    UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
                }
            }
            else
            {
                // Also runs on frames between steps, so the scene loads on the first frame both
                // bounds are passed; "Virgin" is set to 1 first so this walk does not run again.
                if (UnityEngine.GameObject.Find("Sprite").transform.position.x > 0.4f)
                {
                    if (UnityEngine.GameObject.Find("Sprite").transform.position.y > 0.84f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("Virgin", 1);
                        UnityEngine.Application.LoadLevel("Game Map One");
                    }
                }
            }
        }
        // Walk for Level 1: left 0.01 and down 0.017 per step from (0.45, 0.76). The x test below
        // holds after the first step, so the finish waits on y dropping under 0.42, about twenty
        // steps or five seconds.
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 1 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 2)
        {
            UnityEngine.PlayerPrefs.SetInt("direction", 3);
            if (UnityEngine.GameObject.Find("Sprite").transform.position.x > 0.25f && (UnityEngine.Time.time > _nextFrame))
            {
                _nextFrame = UnityEngine.Time.time + 0.25f;
                float _px;
                UnityEngine.Vector3 _vx;
                _px = UnityEngine.GameObject.Find("Sprite").transform.position.x - 0.01f;
                _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
                _vx.x = _px;
                UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
                if (UnityEngine.GameObject.Find("Sprite").transform.position.y > (0.42f))
                {
                    float _py;
                    UnityEngine.Vector3 _vy;
                    _py = UnityEngine.GameObject.Find("Sprite").transform.position.y - 0.017f;
                    _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
                    _vy.y = _py;
                    UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
                }
            }
            else
            {
                if (UnityEngine.GameObject.Find("Sprite").transform.position.x < 0.45f)
                {
                    if (UnityEngine.GameObject.Find("Sprite").transform.position.y < 0.42f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("Virgin", 3);
                        UnityEngine.Application.LoadLevel("Game Map Two");
                    }
                }
            }
        }
        // Walk for Level 2: right 0.015 and up 0.011 per step from (0.3, 0.35); after ten steps x
        // is 0.45 and y 0.46, passing both finish tests.
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 2 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 4)
        {
            UnityEngine.PlayerPrefs.SetInt("direction", 4);
            if (UnityEngine.GameObject.Find("Sprite").transform.position.x < 0.44f && (UnityEngine.Time.time > _nextFrame))
            {
                _nextFrame = UnityEngine.Time.time + 0.25f;
                float _px;
                UnityEngine.Vector3 _vx;
                _px = UnityEngine.GameObject.Find("Sprite").transform.position.x + 0.015f;
                _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
                _vx.x = _px;
                UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
                if (UnityEngine.GameObject.Find("Sprite").transform.position.y < (0.45f))
                {
                    float _py;
                    UnityEngine.Vector3 _vy;
                    _py = UnityEngine.GameObject.Find("Sprite").transform.position.y + 0.011f;
                    _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
                    _vy.y = _py;
                    UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
                }
            }
            else
            {
                if (UnityEngine.GameObject.Find("Sprite").transform.position.x > 0.44f)
                {
                    if (UnityEngine.GameObject.Find("Sprite").transform.position.y > 0.45f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("Virgin", 5);
                        UnityEngine.Application.LoadLevel("Game Map Three");
                    }
                }
            }
        }
        // Walk for Level 3: right 0.0084 and down 0.010 per step from (0.62, 0.48); after fourteen
        // steps x is about 0.738 and y has reached about 0.35 or below.
        if (UnityEngine.PlayerPrefs.GetInt("Level") == 3 && UnityEngine.PlayerPrefs.GetInt("Virgin") == 6)
        {
            UnityEngine.PlayerPrefs.SetInt("direction", 4);
            if (UnityEngine.GameObject.Find("Sprite").transform.position.x < 0.73f && (UnityEngine.Time.time > _nextFrame))
            {
                _nextFrame = UnityEngine.Time.time + 0.25f;
                float _px;
                UnityEngine.Vector3 _vx;
                _px = UnityEngine.GameObject.Find("Sprite").transform.position.x + 0.0084f;
                _vx = UnityEngine.GameObject.Find("Sprite").transform.position;
                _vx.x = _px;
                UnityEngine.GameObject.Find("Sprite").transform.position = _vx;
                if (UnityEngine.GameObject.Find("Sprite").transform.position.y > (0.35f))
                {
                    float _py;
                    UnityEngine.Vector3 _vy;
                    _py = UnityEngine.GameObject.Find("Sprite").transform.position.y - 0.010f;
                    _vy = UnityEngine.GameObject.Find("Sprite").transform.position;
                    _vy.y = _py;
                    UnityEngine.GameObject.Find("Sprite").transform.position = _vy;
                }
            }
            else
            {
                if (UnityEngine.GameObject.Find("Sprite").transform.position.x > 0.73f)
                {
                    if (UnityEngine.GameObject.Find("Sprite").transform.position.y < 0.35f)
                    {
                        // The last walk sets "Level" to 4 and "Virgin" to 7 before the "Game Over"
                        // scene loads.
                        UnityEngine.PlayerPrefs.SetInt("Level", 4);
                        UnityEngine.PlayerPrefs.SetInt("Virgin", 7);
                        UnityEngine.Application.LoadLevel("Game Over");
                    }
                }
            }
        }
        // Odd "Virgin" values are the ones each finishing walk sets; they switch "direction" to 9
        // and are also the values that open stage buttons below.
        if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 1 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 3 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 5 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 7)
        {
            UnityEngine.PlayerPrefs.SetInt("direction", 9);
        }
        // Lock icons by "Virgin": 0 or 1 shows all three, 2 or 3 hides lock 0, 4 or 5 hides locks
        // 0 and 1, 6 or 7 hides all; any other value leaves the icons as they were.
        if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 0 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 1)
        {
            _lock[0].enabled = true;
            _lock[1].enabled = true;
            _lock[2].enabled = true;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 2 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 3)
        {
            _lock[0].enabled = false;
            _lock[1].enabled = true;
            _lock[2].enabled = true;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 4 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 5)
        {
            _lock[0].enabled = false;
            _lock[1].enabled = false;
            _lock[2].enabled = true;
        }
        if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 6 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 7)
        {
            _lock[0].enabled = false;
            _lock[1].enabled = false;
            _lock[2].enabled = false;
        }
        // Only touch 0 is read; with no touches the rest of the frame is skipped.
        if (UnityEngine.Input.touchCount == 0)
        {
            return;
        }
        // Each button acts on the frame its touch ends. _map[i] opens for an odd "Virgin" of at
        // least 2i+1, e.g. _map[1] needs 3, 5 or 7; any other value starts the three-second
        // message.
        if (_map[0].HitTest(UnityEngine.Input.GetTouch(0).position))
        {
            if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
            {
                if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 1 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 3 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 5 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 7)
                {
                    UnityEngine.PlayerPrefs.SetInt("ClickedTingTung", 1);
                    // "Level" is set to the chosen stage number before loading; Start and Update
                    // pair it with "Virgin" to pick a walk.
                    UnityEngine.PlayerPrefs.SetInt("Level", 1);
                    // Only the first stage rewrites the saved map position; the other two keep
                    // whatever is stored.
                    UnityEngine.PlayerPrefs.SetFloat("mapposx", 0.83f);
                    UnityEngine.PlayerPrefs.SetFloat("mapposy", 0.26f);
                    UnityEngine.Application.LoadLevel("Game Map One");
                }
                else
                {
                    if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
                    {
                        _errorCount = 1;
                        _timer = UnityEngine.Time.time + 3;
                    }
                }
            }
        }
        if (_map[1].HitTest(UnityEngine.Input.GetTouch(0).position))
        {
            if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
            {
                if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 3 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 5 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 7)
                {
                    UnityEngine.PlayerPrefs.SetInt("ClickedTingTung", 1);
                    UnityEngine.PlayerPrefs.SetInt("Level", 2);
                    UnityEngine.Application.LoadLevel("Game Map Two");
                }
                else
                {
                    if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
                    {
                        _errorCount = 1;
                        _timer = UnityEngine.Time.time + 3;
                    }
                }
            }
        }
        if (_map[2].HitTest(UnityEngine.Input.GetTouch(0).position))
        {
            if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
            {
                if (UnityEngine.PlayerPrefs.GetInt("Virgin") == 5 || UnityEngine.PlayerPrefs.GetInt("Virgin") == 7)
                {
                    UnityEngine.PlayerPrefs.SetInt("ClickedTingTung", 1);
                    UnityEngine.PlayerPrefs.SetInt("Level", 3);
                    UnityEngine.Application.LoadLevel("Game Map Three");
                }
                else
                {
                    if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Ended)
                    {
                        _errorCount = 1;
                        _timer = UnityEngine.Time.time + 3;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Shows as many icons as the "Shield" value for 0 to 4, filling from index 0 up; e.g. 3
    /// enables indexes 0, 1 and 2. Any other value, including 5, negatives or larger numbers,
    /// enables all five. shieldNum is not read.
    /// </summary>
    public virtual void addShield (int shieldNum)
    {
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 0)
        {
            _shieldTexture[4].enabled = false;
            _shieldTexture[3].enabled = false;
            _shieldTexture[2].enabled = false;
            _shieldTexture[1].enabled = false;
            _shieldTexture[0].enabled = false;
        }
        else
        {
            if (UnityEngine.PlayerPrefs.GetInt("Shield") == 1)
            {
                _shieldTexture[4].enabled = false;
                _shieldTexture[3].enabled = false;
                _shieldTexture[2].enabled = false;
                _shieldTexture[1].enabled = false;
                _shieldTexture[0].enabled = true;
            }
            else
            {
                if (UnityEngine.PlayerPrefs.GetInt("Shield") == 2)
                {
                    _shieldTexture[4].enabled = false;
                    _shieldTexture[3].enabled = false;
                    _shieldTexture[2].enabled = false;
                    _shieldTexture[1].enabled = true;
                    _shieldTexture[0].enabled = true;
                }
                else
                {
                    if (UnityEngine.PlayerPrefs.GetInt("Shield") == 3)
                    {
                        _shieldTexture[4].enabled = false;
                        _shieldTexture[3].enabled = false;
                        _shieldTexture[2].enabled = true;
                        _shieldTexture[1].enabled = true;
                        _shieldTexture[0].enabled = true;
                    }
                    else
                    {
                        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 4)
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
                }
            }
        }
    }
    /// <summary>
    /// Lowers "Shield" by one for values 1 to 5 and leaves 0 or any other value as is. The checks
    /// run in rising order, so a lowered value never matches a later check; e.g. 3 becomes 2 only
    /// once, whereas a falling order would cascade 5 down to 0.
    /// </summary>
    public virtual void minusShield ()
    {
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 1)
        {
            UnityEngine.PlayerPrefs.SetInt("Shield", 0);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 2)
        {
            UnityEngine.PlayerPrefs.SetInt("Shield", 1);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 3)
        {
            UnityEngine.PlayerPrefs.SetInt("Shield", 2);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 4)
        {
            UnityEngine.PlayerPrefs.SetInt("Shield", 3);
        }
        if (UnityEngine.PlayerPrefs.GetInt("Shield") == 5)
        {
            UnityEngine.PlayerPrefs.SetInt("Shield", 4);
        }
    }
    /// <summary>
    /// Applies the colour to the friend text's material; Start passes black.
    /// </summary>
    public virtual void textColor (UnityEngine.Color warna)
    {
        _friendText.material.color = warna;
    }
    public virtual void Main ()
    {}
}
