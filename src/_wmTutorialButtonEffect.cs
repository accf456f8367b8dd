/*
 * Flashes the tutorial's next or back button green for half a second when the tutorial script
 * stores tutoBtn as 1 or 2, then turns it grey again and clears the flag. Start turns both buttons
 * grey.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class _wmTutorialButtonEffect : MonoBehaviour
{
	private float delay;

	public GUITexture nbtn;

	public GUITexture bbtn;

	public _wmTutorialButtonEffect()
	{
		// Seconds the flashed button stays green.
		delay = 0.5f;
	}

	public virtual void Start()
	{
		// Color is a struct, so each channel is changed on a copy and written back; alpha keeps
		// its value.
		Color color = nbtn.color;
		color.r = 0.5f;
		nbtn.color = color;
		color = nbtn.color;
		color.g = 0.5f;
		nbtn.color = color;
		color = nbtn.color;
		color.b = 0.5f;
		nbtn.color = color;
		color = bbtn.color;
		color.r = 0.5f;
		bbtn.color = color;
		color = bbtn.color;
		color.g = 0.5f;
		bbtn.color = color;
		color = bbtn.color;
		color.b = 0.5f;
		bbtn.color = color;
	}

	public virtual void Update()
	{
		// This is checked every frame, so a new coroutine starts on each frame the flag is still 1
		// or 2, until a run clears it after the delay.
		if (PlayerPrefs.GetInt("tutoBtn") == 1 || PlayerPrefs.GetInt("tutoBtn") == 2)
		{
			StartCoroutine(playEffect());
		}
	}

	public virtual IEnumerator playEffect()
	{
		// A flag of 1 flashes nbtn and 2 flashes bbtn. The button turns pure green (0,1,0), waits
		// for delay, and returns to grey 0.5. tutoBtn is then set to 0 so Update stops starting
		// runs.
		if (PlayerPrefs.GetInt("tutoBtn") == 1)
		{
			Color color = nbtn.color;
			color.r = 0f;
			nbtn.color = color;
			color = nbtn.color;
			color.g = 1f;
			nbtn.color = color;
			color = nbtn.color;
			color.b = 0f;
			nbtn.color = color;
			yield return new WaitForSeconds(delay);
			color = nbtn.color;
			color.r = 0.5f;
			nbtn.color = color;
			color = nbtn.color;
			color.g = 0.5f;
			nbtn.color = color;
			color = nbtn.color;
			color.b = 0.5f;
			nbtn.color = color;
			PlayerPrefs.SetInt("tutoBtn", 0);
		}
		else if (PlayerPrefs.GetInt("tutoBtn") == 2)
		{
			Color color = bbtn.color;
			color.r = 0f;
			bbtn.color = color;
			color = bbtn.color;
			color.g = 1f;
			bbtn.color = color;
			color = bbtn.color;
			color.b = 0f;
			bbtn.color = color;
			yield return new WaitForSeconds(delay);
			color = bbtn.color;
			color.r = 0.5f;
			bbtn.color = color;
			color = bbtn.color;
			color.g = 0.5f;
			bbtn.color = color;
			color = bbtn.color;
			color.b = 0.5f;
			bbtn.color = color;
			PlayerPrefs.SetInt("tutoBtn", 0);
		}
	}
}
