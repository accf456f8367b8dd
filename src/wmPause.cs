/*
 * A touch that ends over the pause texture sets ClickedTingTung to 1 and loads the Option scene.
 */
using UnityEngine;

public class wmPause : MonoBehaviour {
	
	public GUITexture _pause;
	
	public void Start () {
	
	}
	public void Update () {
		if( Input.touchCount > 0 && _pause.HitTest( Input.GetTouch(0).position )){
			if(Input.GetTouch(0).phase == TouchPhase.Ended){
				PlayerPrefs.SetInt("ClickedTingTung",1);
				Application.LoadLevel("Option");
			}
		}
	}
}
