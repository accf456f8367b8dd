/*
 * Loads the Option scene when a touch on the _pause texture ends, and sets ClickedTingTung first
 * so that _wmMGexpression plays the click.
 */
using UnityEngine;

[System.Serializable]
public class _wmPause : MonoBehaviour
{
	//-------------- CLASS VARIABLES -------------
	public GUITexture _pause;

	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	  	if (Input.touchCount > 0 && _pause.HitTest(Input.GetTouch(0).position))
		{ 
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// ting tung
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				
				// load
				Application.LoadLevel("Option");
			}
		}
	}
}
