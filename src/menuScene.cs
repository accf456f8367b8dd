/*
 * Handles main-menu touches. Each touch that has just begun is raycast from the main camera, and
 * hitting an object named "playButton" loads Tutorial. A touch on _pause that ends loads Credit.
 * Both paths set ClickedTingTung to 1 first.
 */
using UnityEngine;

public class menuScene : MonoBehaviour {

	//TOUCH RAYCAST
	private Ray _ray;
	private RaycastHit _rayCastHit;

	public GUITexture _pause;

	// Use this for initialization
	void Start () {
	PlayerPrefs.SetInt("ClickedTingTung", 0);
	PlayerPrefs.SetInt("Option", 1);
	}
	
	// Update is called once per frame
	void Update () {

		//Touch
		int fingercount = 0;
		foreach (Touch _touch in Input.touches)
		{
		if (_touch.phase == TouchPhase.Began){
		// fingercount follows the loop position, so GetTouch(fingercount) is the same touch as
		// _touch.
		_ray = Camera.main.ScreenPointToRay(Input.GetTouch(fingercount).position);

		if(Physics.Raycast(_ray,out _rayCastHit)){
		if(_rayCastHit.transform.name == "playButton"){
			PlayerPrefs.SetInt("ClickedTingTung", 1);
			Application.LoadLevel("Tutorial");
		}}}
		fingercount++;
		}

		if(Input.touchCount > 0 && _pause.HitTest(Input.GetTouch(0).position)){
				if(Input.GetTouch(0).phase == TouchPhase.Ended){
					PlayerPrefs.SetInt("ClickedTingTung", 1);
					Application.LoadLevel("Credit");
				}}

	}
}
