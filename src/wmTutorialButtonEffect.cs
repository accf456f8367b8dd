/*
 * Flashes the tutorial's next or back button green for half a second when wmTutorial sets the
 * stored tutoBtn flag to 1 or 2, then returns it to grey and clears the flag.
 */
using UnityEngine;
using System.Collections;

public class wmTutorialButtonEffect : MonoBehaviour {
	
	private float delay = 0.5f;
	
	public GUITexture nbtn;
	public GUITexture bbtn;
	
	/// <summary>
	/// Both buttons start at mid grey; alpha is kept.
	/// </summary>
	void Start () {
		Color nColor = nbtn.color;
		nColor.r = 0.5f;
		nColor.g = 0.5f;
		nColor.b = 0.5f;
		nbtn.color = nColor;
		Color bColor = bbtn.color;
		bColor.r = 0.5f;
		bColor.g = 0.5f;
		bColor.b = 0.5f;
		bbtn.color = bColor;
	}
	
	void Update(){
		if(PlayerPrefs.GetInt("tutoBtn") == 1 || PlayerPrefs.GetInt("tutoBtn") == 2)
			StartCoroutine(playEffect());
	}
	
	IEnumerator playEffect() {
		if(PlayerPrefs.GetInt("tutoBtn") == 1){
			Color nColor = nbtn.color;
			nColor.r = 0;
			nColor.g = 1f;
			nColor.b = 0;
			nbtn.color = nColor;
			yield return new WaitForSeconds (delay);
			nColor = nbtn.color;
			nColor.r = 0.5f;
			nColor.g = 0.5f;
			nColor.b = 0.5f;
			nbtn.color = nColor;
			// Clearing the flag stops Update from starting more flashes.
			PlayerPrefs.SetInt("tutoBtn",0);
		}
		else if(PlayerPrefs.GetInt("tutoBtn") == 2){
			Color bColor = bbtn.color;
			bColor.r = 0;
			bColor.g = 1f;
			bColor.b = 0;
			bbtn.color = bColor;
			yield return new WaitForSeconds (delay);
			bColor = bbtn.color;
			bColor.r = 0.5f;
			bColor.g = 0.5f;
			bColor.b = 0.5f;
			bbtn.color = bColor;
			PlayerPrefs.SetInt("tutoBtn",0);
		}
	}
}
