/*
 * Two coroutines enlarge a HUD element and restore its scale after delay seconds: one acts on the
 * shield texture chosen by the Shield key in PlayerPrefs, the other on the score text. They only
 * run when started with StartCoroutine.
 */
using System.Collections;
using UnityEngine;

public class wmShieldFriendScaleEffect : MonoBehaviour
{
	public wmShieldFriendScaleEffect()
	{
		// Unity does not serialize private fields, so these values hold: a 1.5 s hold and 1.5
		// times score growth.
		this.delay = 1.5f;
		this.multiplier = 1.5f;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}

	public IEnumerator shieldEffect ()
	{
		// Shield is 1-based, so it must lie in 1 through shield.Length. It is read again after the
		// wait, so a change during the delay resets a different element.
		Vector3 localScale = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale.x = 0.5f;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale;
		Vector3 localScale2 = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale2.y = 1.6f;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale2;
		yield return new WaitForSeconds(this.delay);
		localScale = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale.x = 0.25f;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale;
		localScale2 = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale2.y = 0.8f;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale2;
	}

	public IEnumerator scoreEffect ()
	{
		Vector3 localScale = this.score.transform.localScale;
		// Score grows to 0.552 by 1.2 (0.368 and 0.8 times 1.5), then returns to 0.368 by 0.8.
		localScale.x = 0.368f * this.multiplier;
		this.score.transform.localScale = localScale;
		Vector3 localScale2 = this.score.transform.localScale;
		localScale2.y = 0.8f * this.multiplier;
		this.score.transform.localScale = localScale2;
		yield return new WaitForSeconds(this.delay);
		localScale = this.score.transform.localScale;
		localScale.x = 0.368f;
		this.score.transform.localScale = localScale;
		localScale2 = this.score.transform.localScale;
		localScale2.y = 0.8f;
		this.score.transform.localScale = localScale2;
	}

	public GUITexture[] shield;
	private float delay;

	public GUIText score;

	private float multiplier;
}
