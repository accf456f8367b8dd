/*
 * Each frame it shows one of five textures chosen by the stored Shield value, and it plays a clip
 * once whenever the ClickedTingTung flag in PlayerPrefs is 1.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(AudioSource))]
public class _wmMGexpression: MonoBehaviour
{
	//-------------- CLASS VARIABLES -------------
	public GUITexture[] _tsutsukakushi;
		
	//audio stuff
	public AudioClip _FrenFrenOniMa;
	
	public virtual void Update()
	{
		// Every texture is hidden first so that at most one is visible after the chain below; the
		// array needs at least five entries.
		_tsutsukakushi[0].enabled = false;
		_tsutsukakushi[1].enabled = false;
		_tsutsukakushi[2].enabled = false;
		_tsutsukakushi[3].enabled = false;
		_tsutsukakushi[4].enabled = false;
	
	
		// Shield 5 and 4 both show texture 0, 3 shows texture 1, and so on down to 0 showing
		// texture 4; any other value leaves all five hidden.
		if(PlayerPrefs.GetInt("Shield") == 5)
			_tsutsukakushi[0].enabled = true;
		else if(PlayerPrefs.GetInt("Shield") == 4)
			_tsutsukakushi[0].enabled = true;
		else if(PlayerPrefs.GetInt("Shield") == 3)
			_tsutsukakushi[1].enabled = true;
		else if(PlayerPrefs.GetInt("Shield") == 2)
			_tsutsukakushi[2].enabled = true;
		else if(PlayerPrefs.GetInt("Shield") == 1)
			_tsutsukakushi[3].enabled = true;
		else if(PlayerPrefs.GetInt("Shield") == 0)
			_tsutsukakushi[4].enabled = true;
			
			
			
		if(PlayerPrefs.GetInt ("ClickedTingTung") == 1)
		{
			//play audio clip TingTung
	            GetComponent<AudioSource>().PlayOneShot(_FrenFrenOniMa, 0.9f);
	            // Clearing the flag makes the sound play once for each time the flag is set, not
	            // on every frame.
	            PlayerPrefs.SetInt("ClickedTingTung", 0);
		}	
			
	}
}
