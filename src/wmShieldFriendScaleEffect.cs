using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

public class wmShieldFriendScaleEffect : MonoBehaviour
{
	public wmShieldFriendScaleEffect()
	{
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
		float num = 0.5f;
		Vector3 localScale = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale.x = num;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale;
		float num2 = 1.6f;
		Vector3 localScale2 = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale2.y = num2;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale2;
		yield return new WaitForSeconds(this.delay);
		num = 0.25f;
		localScale = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale.x = num;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale;
		num2 = 0.8f;
		localScale2 = this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale;
		localScale2.y = num2;
		this.shield[PlayerPrefs.GetInt("Shield") - 1].transform.localScale = localScale2;
		yield break;
	}

	public IEnumerator scoreEffect ()
	{
		float num = 0.368f * this.multiplier;
		Vector3 localScale = this.score.transform.localScale;
		localScale.x = num;
		this.score.transform.localScale = localScale;
		float num2 = 0.8f * this.multiplier;
		Vector3 localScale2 = this.score.transform.localScale;
		localScale2.y = num2;
		this.score.transform.localScale = localScale2;
		yield return new WaitForSeconds(this.delay);
		num = 0.368f;
		localScale = this.score.transform.localScale;
		localScale.x = num;
		this.score.transform.localScale = localScale;
		num2 = 0.8f;
		localScale2 = this.score.transform.localScale;
		localScale2.y = num2;
		this.score.transform.localScale = localScale2;
		yield break;
	}

	public GUITexture[] shield;
	private float delay;

	public GUIText score;

	private float multiplier;
}
