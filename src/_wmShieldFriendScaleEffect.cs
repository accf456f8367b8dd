/*
 * Two coroutines each enlarge a GUI element, wait delay seconds and then write fixed base scales
 * back. Start and Update are empty, so the effects run only when started with StartCoroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _wmShieldFriendScaleEffect : MonoBehaviour
{
	public GUITexture[] shield;
	public GUIText score;
	private float delay = 1.5f;
	private float multiplier = 1.5f;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
	
	}
	
	public virtual IEnumerator shieldEffect () {
		// Shield must be between 1 and shield.Length because it is used as Shield minus 1. It is
		// read again after the wait, so if it changes during the wait, a different texture is
		// shrunk.
		Vector3 _scale = shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale;
		// The texture doubles to 0.5 by 1.6 and then returns to 0.25 by 0.8.
		_scale.x = 0.5f;
		shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale = _scale;
		_scale = shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale;
		_scale.y = 1.6f;
		shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale = _scale;
		yield return new WaitForSeconds(delay);
		_scale = shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale;
		_scale.x = 0.25f;
		shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale = _scale;
		_scale = shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale;
		_scale.y = 0.8f;
		shield[PlayerPrefs.GetInt("Shield")-1].transform.localScale = _scale;
	}
	
	public virtual IEnumerator scoreEffect () {
		Vector3 _scale = score.transform.localScale;
		// A multiplier of 1.5 gives 0.552 by 1.2 over the 0.368 by 0.8 base that is restored after
		// the wait.
		_scale.x = 0.368f * multiplier;
		score.transform.localScale = _scale;
		_scale = score.transform.localScale;
		_scale.y = 0.8f * multiplier;
		score.transform.localScale = _scale;
		yield return new WaitForSeconds(delay);
		_scale = score.transform.localScale;
		_scale.x = 0.368f;
		score.transform.localScale = _scale;
		_scale = score.transform.localScale;
		_scale.y = 0.8f;
		score.transform.localScale = _scale;
	}
}
