using UnityEngine;

[RequireComponent(typeof(AudioSource))]

public class wmFFOM : MonoBehaviour {

	public AudioClip _FrenFrenOniMa;
	
	// Update is called once per frame
	void Update () {

	if(PlayerPrefs.GetInt("ClickedTingTung")==1){
	audio.PlayOneShot(_FrenFrenOniMa,.9f);
	// Clear the flag so the clip plays once, not every frame.
	PlayerPrefs.SetInt("ClickedTingTung",0);
	}
	}
}
