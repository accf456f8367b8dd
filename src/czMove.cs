/*
 * Moves the map player toward one of four stage markers while the mouse button is held on that
 * marker, then loads the game scene. Start places the player at the position saved in
 * "mapposx"/"mapposy". Each frame with button 0 down, Update raycasts from the main camera through
 * the pointer, and the hit object's name picks a column. The player first walks along x to that
 * column, is snapped to its centre, then walks along y into an entry band, where the position is
 * saved and "Main Game" loads. Steps are 0.0009 per frame, so speed follows the frame rate.
 */
using System;
[Serializable]
public class czMove : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Reused each frame for the pointer ray and its hit; nothing reads them across frames.
    /// </summary>
    private UnityEngine.Ray ray;
    private UnityEngine.RaycastHit rayCastHit;
    public UnityEngine.Transform player;
    public virtual void Start ()
    {
        // "direction" is reset to 5 before any walking sets it.
        UnityEngine.PlayerPrefs.SetInt("direction", 5);
        var _px = UnityEngine.PlayerPrefs.GetFloat("mapposx");
        UnityEngine.Vector3 _vx;
        float _py;
        UnityEngine.Vector3 _vy;
        // position is a copy, so x and y are each changed on a copy and written back.
        _vx = player.position;
        _vx.x = _px;
        player.position = _vx;
        _py = UnityEngine.PlayerPrefs.GetFloat("mapposy");
        _vy = player.position;
        _vy.y = _py;
        player.position = _vy;
    }
    public virtual void Update ()
    {
        if (UnityEngine.Input.GetMouseButton(0))
        {
            // Physics.Raycast only hits objects with colliders, so each marker needs one for its
            // name check to pass.
            ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
            if (UnityEngine.Physics.Raycast(ray, out rayCastHit))
            {
                // SmokerA: at or left of 0.25 the player steps right, otherwise left, so it closes
                // in on the window 0.25 < x < 0.30 from either side.
                if ((rayCastHit.transform).name == "SmokerA")
                {
                    if (player.position.x > 0.25f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 3);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x - 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    else
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 4);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x + 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    // Inside the window x snaps to 0.27; next frame 0.27 > 0.25 steps it left to
                    // 0.2691, still in the window, so it snaps back and holds at the column while
                    // y changes.
                    if (player.position.x > 0.25f && player.position.x < 0.30f)
                    {
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = 0.27f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                        // Walks down (direction 1) while y is over 0.29; e.g. from a saved y of
                        // 0.4 this takes about 123 held frames.
                        if (player.position.y > 0.29f)
                        {
                            UnityEngine.PlayerPrefs.SetInt("direction", 1);
                            float _py;
                            UnityEngine.Vector3 _vy;
                            _py = player.position.y - 0.0009f;
                            _vy = player.position;
                            _vy.y = _py;
                            player.position = _vy;
                        }
                        else
                        {
                            // Entry band 0.20 < y < 0.30; at 0.20 or below nothing moves or loads.
                            // The position is saved first, to the keys Start reads.
                            if (player.position.y > 0.20f && player.position.y < 0.30f)
                            {
                                UnityEngine.PlayerPrefs.SetFloat("mapposx", player.position.x);
                                UnityEngine.PlayerPrefs.SetFloat("mapposy", player.position.y);
                                UnityEngine.PlayerPrefs.SetInt("deady", 0);
                                // Random.Range with ints excludes the upper bound, so "AI" is 1, 2
                                // or 3.
                                UnityEngine.PlayerPrefs.SetInt("AI", UnityEngine.Random.Range(1, 4));
                                UnityEngine.Application.LoadLevel("Main Game");
                            }
                        }
                    }
                }
                // SmokerB repeats the SmokerA steps with the window 0.6 < x < 0.65, centre 0.62,
                // and the same downward walk and entry band.
                if ((rayCastHit.transform).name == "SmokerB")
                {
                    if (player.position.x > 0.6f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 3);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x - 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    else
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 4);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x + 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    if (player.position.x > 0.6f && player.position.x < 0.65f)
                    {
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = 0.62f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                        if (player.position.y > 0.29f)
                        {
                            UnityEngine.PlayerPrefs.SetInt("direction", 1);
                            float _py;
                            UnityEngine.Vector3 _vy;
                            _py = player.position.y - 0.0009f;
                            _vy = player.position;
                            _vy.y = _py;
                            player.position = _vy;
                        }
                        else
                        {
                            if (player.position.y > 0.20f && player.position.y < 0.30f)
                            {
                                UnityEngine.PlayerPrefs.SetFloat("mapposx", player.position.x);
                                UnityEngine.PlayerPrefs.SetFloat("mapposy", player.position.y);
                                UnityEngine.PlayerPrefs.SetInt("deady", 0);
                                UnityEngine.PlayerPrefs.SetInt("AI", UnityEngine.Random.Range(1, 4));
                                UnityEngine.Application.LoadLevel("Main Game");
                            }
                        }
                    }
                }
                // SmokerC uses the window 0.5 < x < 0.55 and centre 0.52, but walks up instead;
                // the scene loads when 0.50 < y < 0.60.
                if ((rayCastHit.transform).name == "SmokerC")
                {
                    if (player.position.x > 0.5f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 3);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x - 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    else
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 4);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x + 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    if (player.position.x > 0.5f && player.position.x < 0.55f)
                    {
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = 0.52f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                        if (player.position.y > 0.50f && player.position.y < 0.60f)
                        {
                            UnityEngine.PlayerPrefs.SetFloat("mapposx", player.position.x);
                            UnityEngine.PlayerPrefs.SetFloat("mapposy", player.position.y);
                            UnityEngine.PlayerPrefs.SetInt("deady", 0);
                            UnityEngine.PlayerPrefs.SetInt("AI", UnityEngine.Random.Range(1, 4));
                            UnityEngine.Application.LoadLevel("Main Game");
                        }
                        else if (player.position.y < 0.59f)
                        {
                            UnityEngine.PlayerPrefs.SetInt("direction", 2);
                            float _py;
                            UnityEngine.Vector3 _vy;
                            _py = player.position.y + 0.0009f;
                            _vy = player.position;
                            _vy.y = _py;
                            player.position = _vy;
                        }
                    }
                }
                // SmokerD: the turn point 0.8 is the window's upper edge, so a player right of 0.8
                // steps left into 0.75 < x < 0.8 and one to the left steps right. At the centre
                // 0.77 a step right gives 0.7709, still in the window, so it snaps back as with
                // SmokerA.
                if ((rayCastHit.transform).name == "SmokerD")
                {
                    if (player.position.x > 0.8f)
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 3);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x - 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    else
                    {
                        UnityEngine.PlayerPrefs.SetInt("direction", 4);
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = player.position.x + 0.0009f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                    }
                    if (player.position.x > 0.75f && player.position.x < 0.8f)
                    {
                        float _px;
                        UnityEngine.Vector3 _vx;
                        _px = 0.77f;
                        _vx = player.position;
                        _vx.x = _px;
                        player.position = _vx;
                        // Same entry band and upward walk as SmokerC.
                        if (player.position.y > 0.50f && player.position.y < 0.60f)
                        {
                            UnityEngine.PlayerPrefs.SetFloat("mapposx", player.position.x);
                            UnityEngine.PlayerPrefs.SetFloat("mapposy", player.position.y);
                            UnityEngine.PlayerPrefs.SetInt("deady", 0);
                            UnityEngine.PlayerPrefs.SetInt("AI", UnityEngine.Random.Range(1, 4));
                            UnityEngine.Application.LoadLevel("Main Game");
                        }
                        else if (player.position.y < 0.59f)
                        {
                            UnityEngine.PlayerPrefs.SetInt("direction", 2);
                            float _py;
                            UnityEngine.Vector3 _vy;
                            _py = player.position.y + 0.0009f;
                            _vy = player.position;
                            _vy.y = _py;
                            player.position = _vy;
                        }
                    }
                }
            }
        }
    }
    public virtual void Main ()
    {}
}
