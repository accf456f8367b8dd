/*
 * Animates the player with four sets of five GUITexture frames, chosen by the direction code in
 * PlayerPrefs that _wmPMapMove writes. For codes 1 to 4, Update calls Move at most once per
 * _rateFrame seconds. Move hides every frame, shows the current frame of the matching set and
 * advances a step counter that wraps from 4 to 0. Code 5 shows the first frame of the direction-1
 * set and code 9 hides everything. Any other code leaves the textures as they were.
 */
using UnityEngine;

[System.Serializable]
public class _wmPMove : MonoBehaviour
{
	//-------------- CLASS VARIABLES -------------
	public GUITexture[] _appu;
	public GUITexture[] _daun;
	public GUITexture[] _hidari;
	public GUITexture[] _migi;
	
	/// <summary>
	/// _stepCount indexes the next frame to show and is shared by all four sets, so a change of
	/// direction continues from the current count instead of restarting at 0.
	/// </summary>
	private int _stepCount;
	private float _nextFrame;
	public float _rateFrame;
	
	public virtual void Start ()
	{
		for(int x = 0; x < 5; x++)
		{
			_appu[x].enabled = false;
			_daun[x].enabled = false;
			_hidari[x].enabled = false;
			_migi[x].enabled = false;
		}
		
		_stepCount = 0;
		_nextFrame = 0;
		// Start replaces any Inspector value of _rateFrame with 0.15 seconds, so a walking frame
		// changes at most about six or seven times a second.
		_rateFrame = 0.15f;
	}
	
	public virtual void Update ()
	{
		
		//player is walkking
		//------------------
		if(PlayerPrefs.GetInt("direction") == 1)
		{
			if(Time.time > _nextFrame)
			{
				_nextFrame = Time.time + _rateFrame;
				Move();
			}
		}
		
		else if(PlayerPrefs.GetInt("direction") == 2)
		{
			if(Time.time > _nextFrame)
			{
				_nextFrame = Time.time+ _rateFrame;
				Move();
			}
		}
		
		else if(PlayerPrefs.GetInt("direction") == 3)
		{
			if(Time.time > _nextFrame)
			{
				_nextFrame = Time.time+ _rateFrame;
				Move();
			}
		}
		
		else if(PlayerPrefs.GetInt("direction") == 4)
		{
			if(Time.time > _nextFrame)
			{
				_nextFrame = Time.time+ _rateFrame;
				Move();
			}
		}
		
		//player is not walking
		//---------------------
		else if(PlayerPrefs.GetInt("direction") == 5)
			Move();
			
		else if(PlayerPrefs.GetInt("direction") == 9)
			Move();
	}
	
	public virtual void Move()
	{
		for(int x = 0; x < 5; x++)
		{
			_appu[x].enabled = false;
			_daun[x].enabled = false;
			_hidari[x].enabled = false;
			_migi[x].enabled = false;
		}
		
		if(PlayerPrefs.GetInt("direction") == 1)
		{	
			_appu[0].enabled = false;
			_appu[1].enabled = false;
			_appu[2].enabled = false;
			_appu[3].enabled = false;
			_appu[4].enabled = false;
			// Each set shows frame _stepCount and then steps it through 0, 1, 2, 3, 4 and back to
			// 0, so five timed calls play the five frames in order.
			_appu[_stepCount].enabled = true;
			
			if(_stepCount == 0)
				_stepCount = 1;
			else if (_stepCount == 1)
				_stepCount = 2;
			else if (_stepCount == 2)
				_stepCount = 3;
			else if (_stepCount == 3)
				_stepCount = 4;
			else if (_stepCount == 4)
				_stepCount = 0;
			
			//player direction be up
			
		}
		
		else if(PlayerPrefs.GetInt("direction") == 2)
		{
			_daun[0].enabled = false;
			_daun[1].enabled = false;
			_daun[2].enabled = false;
			_daun[3].enabled = false;
			_daun[4].enabled = false;
			_daun[_stepCount].enabled = true;
			
			if(_stepCount == 0)
				_stepCount = 1;
			else if (_stepCount == 1)
				_stepCount = 2;
			else if (_stepCount == 2)
				_stepCount = 3;
			else if (_stepCount == 3)
				_stepCount = 4;
			else if (_stepCount == 4)
				_stepCount = 0;
		}
		
		else if(PlayerPrefs.GetInt("direction") == 3)
		{
			_hidari[0].enabled = false;
			_hidari[1].enabled = false;
			_hidari[2].enabled = false;
			_hidari[3].enabled = false;
			_hidari[4].enabled = false;
			_hidari[_stepCount].enabled = true;
			
			if(_stepCount == 0)
				_stepCount = 1;
			else if (_stepCount == 1)
				_stepCount = 2;
			else if (_stepCount == 2)
				_stepCount = 3;
			else if (_stepCount == 3)
				_stepCount = 4;
			else if (_stepCount == 4)
				_stepCount = 0;
		}
		
		else if(PlayerPrefs.GetInt("direction") == 4)
		{
			
			_migi[0].enabled = false;
			_migi[1].enabled = false;
			_migi[2].enabled = false;
			_migi[3].enabled = false;
			_migi[4].enabled = false;
			_migi[_stepCount].enabled = true;
			if(_stepCount == 0)
				_stepCount = 1;
			else if (_stepCount == 1)
				_stepCount = 2;
			else if (_stepCount == 2)
				_stepCount = 3;
			else if (_stepCount == 3)
				_stepCount = 4;
			else if (_stepCount == 4)
				_stepCount = 0;
			
		}
		
		else if(PlayerPrefs.GetInt("direction") == 5)
		{
			for(int x = 0; x < 5; x++)
			{
				_appu[x].enabled = false;
				_daun[x].enabled = false;
				_hidari[x].enabled = false;
				_migi[x].enabled = false;
			}
				// Direction 5 leaves only the first direction-1 frame visible and does not change
				// _stepCount.
				_appu[0].enabled = true;
		}
		
		else if(PlayerPrefs.GetInt("direction") == 9)
		{
			// Direction 9 hides all twenty frames, which leaves the avatar invisible.
			for(int x = 0; x < 5; x++)
			{
				_appu[x].enabled = false;
				_daun[x].enabled = false;
				_hidari[x].enabled = false;
				_migi[x].enabled = false;
			} 
		}
	}
}
