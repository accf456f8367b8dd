/*
 * Moves the map avatar toward the last tapped point. The position is shared through the
 * PlayerPrefs keys mapposx, mapposy and mapposz instead of fields. Each frame Update copies those
 * values onto playerAvatar, turns a finished touch into a clamped target, steps the stored
 * position toward it, and writes a facing code under direction for wmPMove. The deady key records
 * the quadrant of the last vertical step so the stop check knows which way to compare. Start
 * resets direction to 5 (idle) and deady to 0.
 */
using UnityEngine;

/// <summary>
/// livex and livey hold the target as fractions of screen width and height. nextframe is the
/// earliest time a step may run. clickCount is 1 while a tap's move is pending and 0 once it has
/// stopped, which blocks all stepping.
/// </summary>
public class wmPMapMove : MonoBehaviour {
	
	//bendera untuk di isi dengan nilai
	private float livex, livey;
	
	//kelajuan
	private float nextframe;
	//click counter
	private int clickCount;
	
	//otak penggerak terakhir
	private int deady;
	
	//==================MULAN GERAK FUNIT KE MAP==========================
	//fungsi penggerak terakhir untuk gerak funit
	public void Start () {
		if(Input.touchCount > 0){
			Touch touch = Input.GetTouch(0);
			Vector2 touchDeltaPosition = touch.position;
			touchDeltaPosition.x = PlayerPrefs.GetFloat("mapposx");
			
			Touch touch2 = Input.GetTouch(0);
			Vector2 touchDeltaPosition2 = touch2.position;
			touchDeltaPosition2.y = PlayerPrefs.GetFloat("mapposy");
		}
		
		// With deady at 0, no stop branch fires until a vertical step sets a quadrant.
		PlayerPrefs.SetInt("direction",5);
		PlayerPrefs.SetInt("deady",0);
		nextframe = Time.time;
		clickCount = 0;
	}
	
	// Update is called once per frame
	public void Update () {

		//kombinasi x,y,z
		float pmx = PlayerPrefs.GetFloat("mapposx");
		// The avatar is placed from PlayerPrefs every frame, so steps taken below show up on the
		// next frame.
		Vector3 pmxx = GameObject.Find("playerAvatar").transform.position;
		pmxx.x = pmx;
		GameObject.Find("playerAvatar").transform.position = pmxx;
		
		float pmy = PlayerPrefs.GetFloat("mapposy");
		Vector3 pmyy = GameObject.Find("playerAvatar").transform.position;
		pmyy.y = pmy;
		GameObject.Find("playerAvatar").transform.position = pmyy;
		
		float pmz = PlayerPrefs.GetFloat("mapposz");
		Vector3 pmzz = GameObject.Find("playerAvatar").transform.position;
		pmzz.z = pmz;
		GameObject.Find("playerAvatar").transform.position = pmzz;
	
		//click controller
		if(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended ){
			nextframe = Time.time + 0.5f;
			
			//menjangkau ruang yang terhad
			if(Input.GetTouch(0).position.y / Screen.height > 0.7f ){
				// Example: a tap at 90% of screen height gives 0.9 > 0.7, so livey becomes 0.65. A
				// tap at exactly 0.7 or 0.2 matches no branch and keeps the previous livey.
				livey = 0.65f;
				clickCount = 1;
			}
			else if(Input.GetTouch(0).position.y / Screen.height < 0.7f && Input.GetTouch(0).position.y / Screen.height > 0.2f){
				livey = Input.GetTouch(0).position.y / Screen.height;
				clickCount = 1;
			}
			else if(Input.GetTouch(0).position.y / Screen.height < 0.2f ){
				livey = 0.2f;
				clickCount = 1;
			}
			
			// A tap at 10% of the width snaps to 0.3, not 0.25, while 0.25 through 0.88 pass
			// unchanged.
			if(Input.GetTouch(0).position.x / Screen.width < 0.25f){
				livex = 0.3f;
				clickCount = 1;
			}
			else if(Input.GetTouch(0).position.x / Screen.width >= 0.25f && Input.GetTouch(0).position.x / Screen.width <=0.88f){
				livex = Input.GetTouch(0).position.x / Screen.width;
				clickCount = 1;
			}
			else if(Input.GetTouch(0).position.x / Screen.width > 0.88f){
				livex = 0.88f;
				clickCount = 1;
			}
		}
		
		//bila x ke bawah dari 0.25 klik kanan		
		if(PlayerPrefs.GetFloat("mapposx") < livex && Time.time > nextframe && clickCount == 1 ){
			// Steps right by 0.01 per allowed frame. Only vertical steps push nextframe ahead, so
			// once y needs no step, x advances every frame.
			PlayerPrefs.SetFloat("mapposx",PlayerPrefs.GetFloat("mapposx") + 0.01f);
			PlayerPrefs.SetInt("direction",4);
			
			//jika x ke bawah dari 0.25 klik atas			
			if(PlayerPrefs.GetFloat("mapposy") < livey && Time.time > nextframe ){
				// The vertical step uses the same gate, records quadrant 1 (right and up) and
				// waits another 0.5 s.
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy") + 0.01f);
				PlayerPrefs.SetInt("deady",1);
				nextframe = Time.time + 0.5f;
				// Within 0.1 of the x target, facing switches from sideways to up (1) or down (2),
				// depending on which side of livey y now is.
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f){
					if(PlayerPrefs.GetFloat("mapposy") < livey)
						PlayerPrefs.SetInt("direction",1);
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
						PlayerPrefs.SetInt("direction",2);
				}
			}//jika x ke bawah dari 0.25 klik bawah			
			else if(PlayerPrefs.GetFloat("mapposy") > livey && Time.time > nextframe ){
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy") - 0.01f);
				PlayerPrefs.SetInt("deady",2);
				nextframe = Time.time + 0.5f;
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f){
					if(PlayerPrefs.GetFloat("mapposy") < livey)
						PlayerPrefs.SetInt("direction",1);
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
						PlayerPrefs.SetInt("direction",2);
				}
			}
		}//jika x diatas 0.25 klik kiri
		else if(PlayerPrefs.GetFloat("mapposx") > livex && Time.time > nextframe && clickCount == 1 ){
			// Mirrors the rightward branch: steps left with direction 3, using quadrants 3 (up)
			// and 4 (down).
			PlayerPrefs.SetFloat("mapposx",PlayerPrefs.GetFloat("mapposx") - 0.01f);
			PlayerPrefs.SetInt("direction",3);
			
			//jika x diatas 0.25 klik atas
			if(PlayerPrefs.GetFloat("mapposy") < livey && Time.time > nextframe ){
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy") + 0.01f);
				PlayerPrefs.SetInt("deady",3);
				nextframe = Time.time + 0.5f;
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f){
					if(PlayerPrefs.GetFloat("mapposy") < livey)
						PlayerPrefs.SetInt("direction",1);
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
						PlayerPrefs.SetInt("direction",2);
				}
			}//jika x diatas 0.25 klik bawah			
			else if(PlayerPrefs.GetFloat("mapposy") > livey && Time.time > nextframe ){
				PlayerPrefs.SetFloat("mapposy",PlayerPrefs.GetFloat("mapposy") - 0.01f);
				PlayerPrefs.SetInt("deady",4);
				nextframe = Time.time + 0.5f;
				if(Mathf.Abs(livex - PlayerPrefs.GetFloat("mapposx")) < 0.1f){
					if(PlayerPrefs.GetFloat("mapposy") < livey)
						PlayerPrefs.SetInt("direction",1);
					else if(PlayerPrefs.GetFloat("mapposy") > livey)
						PlayerPrefs.SetInt("direction",2);
				}
			}
		}
		//auto stop
		if(PlayerPrefs.GetInt("deady") == 1){
			// Both coordinates must reach or pass the target. Then direction returns to idle,
			// clickCount stops further steps, and deady 5 keeps this check from firing again.
			if(PlayerPrefs.GetFloat("mapposx") >= livex && PlayerPrefs.GetFloat("mapposy") >= livey){
				PlayerPrefs.SetInt("direction",5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady",5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 2){
			if(PlayerPrefs.GetFloat("mapposx") >= livex && PlayerPrefs.GetFloat("mapposy") <= livey){
				PlayerPrefs.SetInt("direction",5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady",5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 3){
			if(PlayerPrefs.GetFloat("mapposx") <= livex && PlayerPrefs.GetFloat("mapposy") >= livey){
				PlayerPrefs.SetInt("direction",5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady",5);
			}
		}
		else if(PlayerPrefs.GetInt("deady") == 4){
			if(PlayerPrefs.GetFloat("mapposx") <= livex && PlayerPrefs.GetFloat("mapposy") <= livey){
				PlayerPrefs.SetInt("direction",5);
				clickCount = 0;
				PlayerPrefs.SetInt("deady",5);
			}
		}
	}
}
