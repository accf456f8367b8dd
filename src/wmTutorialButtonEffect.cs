using UnityEngine;
using System.Collections;

public class wmTutorialButtonEffect : MonoBehaviour {
	
	private float delay = 0.5f;
	
	public GUITexture nbtn;
	public GUITexture bbtn;
	
	void Start () {
		Color nColor = nbtn.color;
		nColor.r = 128;
		nColor.g = 128;
		nColor.b = 128;
		nbtn.color = nColor;
		Color bColor = bbtn.color;
		bColor.r = 128;
		bColor.g = 128;
		bColor.b = 128;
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
			nColor.g = 255;
			nColor.b = 0;
			nbtn.color = nColor;
			yield return new WaitForSeconds (delay);
			nColor = nbtn.color;
			nColor.r = 128;
			nColor.g = 128;
			nColor.b = 128;
			nbtn.color = nColor;
			PlayerPrefs.SetInt("tutoBtn",0);
		}
		else if(PlayerPrefs.GetInt("tutoBtn") == 2){
			Color bColor = bbtn.color;
			bColor.r = 0;
			bColor.g = 255;
			bColor.b = 0;
			bbtn.color = bColor;
			yield return new WaitForSeconds (delay);
			bColor = bbtn.color;
			bColor.r = 128;
			bColor.g = 128;
			bColor.b = 128;
			bbtn.color = bColor;
			PlayerPrefs.SetInt("tutoBtn",0);
		}
	}
}
