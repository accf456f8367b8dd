/*
 * Animates the player by showing one of five frames from the array that matches the direction code
 * in PlayerPrefs, which wmPMapMove writes. Update limits walking frames to one per _rateFrame
 * seconds and calls Move every frame for idle (5) and code 9. Move hides all twenty textures and
 * then enables only the current one. Each of the four arrays needs at least five elements.
 */
using UnityEngine;

public class wmPMove : MonoBehaviour {

	//PLAYER ANIMATED AVATAR
	public GUITexture[] _appu;
	public GUITexture[] _daun;
	public GUITexture[] _hidari;
	public GUITexture[] _migi;
	
	//do not move counter
	private int _stepCount;
	
	//inner
	private float _nextFrame;
	/// <summary>
	/// Start overwrites any inspector value with 0.15, so a five-frame walk cycle takes at least
	/// 0.75 s.
	/// </summary>
	public float _rateFrame;
	
	//FOR LOOP
	public void Start (){
		//belakang
		for(int i=0; i<5; i++){
			_appu[i].enabled = false;
		}	
		//depan
		for(int i2=0; i2<5; i2++){
			_daun[i2].enabled = false;
		}
		//kiri		
		for(int i3=0; i3<5; i3++){
			_hidari[i3].enabled = false;
		}
		//kanan
		for(int i4=0; i4<5; i4++){
			_migi[i4].enabled = false;
		}
		
		// One counter serves all four directions, so changing direction continues from the current
		// frame index instead of restarting at 0.
		_stepCount = 0;
		_nextFrame = 0;
		_rateFrame = 0.15f;
	}
	
	//FUNCTIONS
	//update position value
	public void Update () {
		// Codes other than 1 to 5 and 9 never reach Move, leaving whichever textures are currently
		// enabled.
		if(PlayerPrefs.GetInt("direction") == 1){//belakang
			if( Time.time > _nextFrame){
				_nextFrame = Time.time + _rateFrame;	
				Move();
			}
		}
		else if(PlayerPrefs.GetInt("direction") == 2){//depan
			if( Time.time > _nextFrame){
				_nextFrame = Time.time + _rateFrame;	
				Move();
			}
		}
		else if(PlayerPrefs.GetInt("direction") == 3){//kiri
			if( Time.time > _nextFrame){
				_nextFrame = Time.time + _rateFrame;	
				Move();
			}
		}
		else if(PlayerPrefs.GetInt("direction") == 4){//kanan
			if( Time.time > _nextFrame){
				_nextFrame = Time.time + _rateFrame;	
				Move();
			}
		}
		else if(PlayerPrefs.GetInt("direction") == 5)//idle
			Move();
		else if(PlayerPrefs.GetInt("direction") == 9)//idle
			Move();
		
	}
//================USER DEFINED FUNCTION==============
	//MOVING SCRIPT
	public void Move () {
	// Clearing everything first keeps only one texture visible, even when the previous call used
	// another direction's array.
	for(int n=0; n<5; n++){
		_appu[n].enabled = false;
		_daun[n].enabled = false;
		_hidari[n].enabled = false;
		_migi[n].enabled = false;
	}
	if(PlayerPrefs.GetInt("direction") == 1){//belakang
		_appu[0].enabled = false;
		_appu[1].enabled = false;
		_appu[2].enabled = false;
		_appu[3].enabled = false;
		_appu[4].enabled = false;
			
		// Shows frame _stepCount and then advances it through 0, 1, 2, 3, 4 and back to 0. For
		// example, after frame 4 the next call shows frame 0.
		_appu[_stepCount].enabled = true;
		
			if(_stepCount == 0)
				_stepCount = 1;
			else if(_stepCount == 1)
				_stepCount = 2;
			
			else if(_stepCount == 2)
				_stepCount = 3;
			
			else if(_stepCount == 3)
				_stepCount = 4;		
			
			else if(_stepCount == 4)
				_stepCount = 0;
		}//======================================end of backward
	else if(PlayerPrefs.GetInt("direction") == 2){//depan
		_daun[0].enabled = false;
		_daun[1].enabled = false;
		_daun[2].enabled = false;
		_daun[3].enabled = false;
		_daun[4].enabled = false;
			
		_daun[_stepCount].enabled = true;
		
			if(_stepCount == 0)
				_stepCount = 1;
			else if(_stepCount == 1)
				_stepCount = 2;
			
			else if(_stepCount == 2)
				_stepCount = 3;
			
			else if(_stepCount == 3)
				_stepCount = 4;		
			
			else if(_stepCount == 4)
				_stepCount = 0;
		}//======================================end of forward
	else if(PlayerPrefs.GetInt("direction") == 3){//kiri
		_hidari[0].enabled = false;
		_hidari[1].enabled = false;
		_hidari[2].enabled = false;
		_hidari[3].enabled = false;
		_hidari[4].enabled = false;
			
		_hidari[_stepCount].enabled = true;
		
			if(_stepCount == 0)
				_stepCount = 1;
			else if(_stepCount == 1)
				_stepCount = 2;
			
			else if(_stepCount == 2)
				_stepCount = 3;
			
			else if(_stepCount == 3)
				_stepCount = 4;		
			
			else if(_stepCount == 4)
				_stepCount = 0;		
		}//======================================end of left
	else if(PlayerPrefs.GetInt("direction") == 4){//kanan
		_migi[0].enabled = false;
		_migi[1].enabled = false;
		_migi[2].enabled = false;
		_migi[3].enabled = false;
		_migi[4].enabled = false;
			
		_migi[_stepCount].enabled = true;
		
			if(_stepCount == 0)
				_stepCount = 1;
			else if(_stepCount == 1)
				_stepCount = 2;
			
			else if(_stepCount == 2)
				_stepCount = 3;
			
			else if(_stepCount == 3)
				_stepCount = 4;		
			
			else if(_stepCount == 4)
				_stepCount = 0;
		}//======================================end of right
	else if(PlayerPrefs.GetInt("direction") == 5){//idle
		// Idle shows the first _appu frame as the standing pose and does not advance _stepCount.
		for(int i=0; i<5; i++){
			_appu[i].enabled = false;
			_daun[i].enabled = false;
			_hidari[i].enabled = false;
			_migi[i].enabled = false;
		}
		_appu[0].enabled = true;
		}//=======================================end of idle
	else if(PlayerPrefs.GetInt("direction") == 9){//musik
		// Code 9 leaves every sprite hidden.
		for(int i=0; i<5; i++){
			_appu[i].enabled = false;
			_daun[i].enabled = false;
			_hidari[i].enabled = false;
			_migi[i].enabled = false;
		}
	}//======================END OF MUSIK FUNCTION TO PLAY --> IGNORE
	
	}
}
