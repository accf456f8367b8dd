/*
 * Handles the end-of-game screen. A finished touch on _button sets ClickedTingTung to 1 in
 * PlayerPrefs and loads Main Menu, and scoreEffect briefly enlarges a score texture.
 */
using UnityEngine;
using System.Collections;

public class endgame : MonoBehaviour
{
	
public GUITexture _button;
	
private float delay = 1.5f;
private float multiplier = 1.5f;
	
	// Use this for initialization
	void Start ()
	{	
	}
	
	// Update is called once per frame
	void Update ()
	{
		
if(Input.touchCount > 0 && _button.HitTest(Input.GetTouch(0).position))
	{
		if(Input.GetTouch(0).phase == TouchPhase.Ended)
		{
			PlayerPrefs.SetInt("ClickedTingTung", 1);
			Application.LoadLevel("Main Menu");
		}	
	}
	}
	
	/// <summary>
	/// Must be run with StartCoroutine. It scales x and y to 0.552 and 1.2, waits 1.5 s, then
	/// restores them to 0.368 and 0.8, leaving z unchanged.
	/// </summary>
	public IEnumerator scoreEffect(GUITexture finalscore)
	{
	
		Vector3 scale = finalscore.transform.localScale;
		scale.x = 0.368f * multiplier;
		scale.y = 0.8f * multiplier;
		finalscore.transform.localScale = scale;
		yield return new WaitForSeconds (delay);
		scale = finalscore.transform.localScale;
		scale.x = 0.368f;
		scale.y = 0.8f;
		finalscore.transform.localScale = scale;
		
	}
}
