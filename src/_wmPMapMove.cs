/*
 * Walks the player avatar across a map toward the last touched point in 0.01 steps, keeping its
 * position and state in PlayerPrefs instead of fields. Each Update first copies mapposx, mapposy
 * and mapposz onto the playerAvatar object. A touch that ends sets a clamped target, and each step
 * then moves x, and y along with it, toward that target. The direction and deady codes are written
 * for _wmPMove, which reads direction to choose the walking animation.
 */
using UnityEngine;

[System.Serializable]
public class _wmPMapMove : MonoBehaviour
{
	/// <summary>
	/// livex and livey hold the target in screen fractions, the same scale the code compares
	/// directly against mapposx and mapposy.
	/// </summary>
	private float livex;
	private float livey;
	/// <summary>
	/// No step happens until Time.time passes nextframe.
	/// </summary>
	private float nextframe;
	/// <summary>
	/// clickCount is 1 while a target is pending and 0 once the avatar has arrived; every step
	/// requires it to be 1.
	/// </summary>
	private int clickCount;
	private int deady;
	public virtual void Start ()
	{
		if(Input.touchCount > 0)
		{
			Touch _touch = Input.GetTouch(0);
			Vector2 _xy;
			
			//xy
			_xy = _touch.position;
			_xy.x = PlayerPrefs.GetFloat("mapposx");
			
			_touch = Input.GetTouch(0);
			_xy = _touch.position;
			_xy.y = PlayerPrefs.GetFloat("mapposy");
		}
		
		// The avatar starts idle. Direction 5 is drawn by _wmPMove as a single still frame, and
		// deady 0 matches none of the arrival checks.
		PlayerPrefs.SetInt("direction", 5);
		PlayerPrefs.SetInt("deady", 0);
		nextframe = Time.time;
		
		clickCount = 0;
	}
	
	public virtual void Update ()
	{
		// The transform is overwritten from PlayerPrefs on every frame, so the stored values are
		// the real position and any other change to the transform is undone. The scene must
		// contain an object named playerAvatar.
		float _xValue = PlayerPrefs.GetFloat("mapposx");
		Vector3 _position = GameObject.Find("playerAvatar").transform.position;
		_position.x = _xValue;
		GameObject.Find("playerAvatar").transform.position = _position;
		
		float _yValue = PlayerPrefs.GetFloat("mapposy");
		_position = GameObject.Find("playerAvatar").transform.position;
		_position.y = _yValue;
		GameObject.Find("playerAvatar").transform.position = _position;
		
		float _zValue = PlayerPrefs.GetFloat("mapposz");
		_position = GameObject.Find("playerAvatar").transform.position;
		_position.z = _zValue;
		GameObject.Find("playerAvatar").transform.position = _position;
		
		if(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
		{
			// Lifting a finger delays the next step by half a second.
			nextframe = Time.time+0.5f;
			
			//if touch inside box top
			if(Input.GetTouch(0).position.y / Screen.height > 0.7f)
			{
				livey = 0.65f;
				clickCount = 1;
			}
			//if touch inside box middle
			else if(Input.GetTouch(0).position.y / Screen.height < 0.7f && Input.GetTouch(0).position.y / Screen.height > 0.2f)
			{
				livey = Input.GetTouch(0).position.y / Screen.height;
				clickCount = 1;
			}
			//if touch inside box bottom
			else if(Input.GetTouch(0).position.y / Screen.height < 0.2f)
			{
				livey = 0.2f;
				clickCount = 1;
			}
			
			//if touch inside box left
			if(Input.GetTouch(0).position.x / Screen.width < 0.25f)
			{
				livex = 0.3f;
				clickCount = 1;
			}
			else if(Input.GetTouch(0).position.x / Screen.width >= 0.25f && Input.GetTouch(0).position.x / Screen.width <= 0.88f)
			{
				livex = Input.GetTouch(0).position.x / Screen.width;
				clickCount = 1;
			}
			//if touch inside box right
			else if(Input.GetTouch(0).position.x / Screen.width > 0.88f)
			{
				livex = 0.88f;
				clickCount = 1;
			}
		}
		
		//start to move
		//-------------
		//starting from left bottom
		if(PlayerPrefs.GetFloat("mapposx") < livex && Time.time > nextframe && clickCount == 1)
		{
			PlayerPrefs.SetFloat("mapposx",PlayerPrefs.GetFloat("mapposx")+0.01f);
			PlayerPrefs.SetInt("direction", 4);
			
			// y steps 0.01 toward livey and pushes nextframe half a second ahead. If y already
			// equals livey, nextframe is not advanced, so x can step again on the very next frame.
			if(PlayerPrefs.GetFloat("mapposy") < livey && Time.time > nextframe)
			{
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy")+0.01f);
				// deady records the step's combination (1 for x and y both rising, 2 for x rising
				// and y falling, 3 for x falling and y rising, 4 for both falling), and that value
				// chooses the arrival test below.
				PlayerPrefs.SetInt("deady", 1);
				nextframe = Time.time+0.5f;
				
				//if x below touch less than 0.1 reach than roam y
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f)
				{
					//naik keatas
					if(PlayerPrefs.GetFloat("mapposy") < livey)
					{	
						// Within 0.1 of the target x, the vertical code replaces the horizontal
						// one: 1 while mapposy is still below livey, 2 while it is above. At exact
						// equality the horizontal code stays.
						PlayerPrefs.SetInt("direction", 1);
					}
					//pergi bawah
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
					{
						PlayerPrefs.SetInt("direction", 2);
					}
				}
			}
			else if(PlayerPrefs.GetFloat("mapposy") > livey && Time.time > nextframe)
			{
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy")-0.01f);
				PlayerPrefs.SetInt("deady", 2);
				nextframe = Time.time+0.5f;
				
				//if x below touch less than 0.1 reach than roam y
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f)
				{
					//naik keatas
					if(PlayerPrefs.GetFloat("mapposy") < livey)
					{	
						PlayerPrefs.SetInt("direction", 1);
					}
					//pergi bawah
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
					{
						PlayerPrefs.SetInt("direction", 2);
					}
				}
			}
		}
		
		//starting from right bottom
		//---------------------------
		else if(PlayerPrefs.GetFloat("mapposx") > livex && Time.time > nextframe && clickCount == 1)
		{
			// This branch mirrors the one above for a target to the left: x falls by 0.01 with
			// direction 3, and deady becomes 3 or 4.
			PlayerPrefs.SetFloat("mapposx",PlayerPrefs.GetFloat("mapposx")-0.01f);
			PlayerPrefs.SetInt("direction", 3);
		
			if(PlayerPrefs.GetFloat("mapposy") < livey && Time.time > nextframe)
			{
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy")+0.01f);
				PlayerPrefs.SetInt("deady", 3);
				nextframe = Time.time+0.5f;
				
				//if x below touch less than 0.1 reach than roam y
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f)
				{
					//naik keatas
					if(PlayerPrefs.GetFloat("mapposy") < livey)
					{	
						PlayerPrefs.SetInt("direction", 1);
					}
					//pergi bawah
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
					{
						PlayerPrefs.SetInt("direction", 2);
					}
				}
			}
			else if(PlayerPrefs.GetFloat("mapposy") > livey && Time.time > nextframe)
			{
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy")-0.01f);
				PlayerPrefs.SetInt("deady", 4);
				nextframe = Time.time+0.5f;
				
				//if x below touch less than 0.1 reach than roam y
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f)
				{
					//naik keatas
					if(PlayerPrefs.GetFloat("mapposy") < livey)
					{	
						PlayerPrefs.SetInt("direction", 1);
					}
					//pergi bawah
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
					{
						PlayerPrefs.SetInt("direction", 2);
					}
				}
			}
		}
		
		// Once both coordinates have reached or passed the target in the recorded direction,
		// movement stops, direction returns to 5 and deady becomes 5. For example, with deady 1
		// and a target of 0.5, 0.4, a position of 0.505, 0.405 stops the walk.
		if(PlayerPrefs.GetInt("deady") == 1)
		{
			if(PlayerPrefs.GetFloat("mapposx") >= livex && PlayerPrefs.GetFloat("mapposy") >= livey)
			{
				PlayerPrefs.SetInt("direction", 5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady", 5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 2)
		{
			if(PlayerPrefs.GetFloat("mapposx") >= livex && PlayerPrefs.GetFloat("mapposy") <= livey)
			{
				PlayerPrefs.SetInt("direction", 5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady", 5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 3)
		{
			if(PlayerPrefs.GetFloat("mapposx") <= livex && PlayerPrefs.GetFloat("mapposy") >= livey)
			{
				PlayerPrefs.SetInt("direction", 5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady", 5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 4)
		{
			if(PlayerPrefs.GetFloat("mapposx") <= livex && PlayerPrefs.GetFloat("mapposy") <= livey)
			{
				PlayerPrefs.SetInt("direction", 5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady", 5);
			}
		}
	}
}
