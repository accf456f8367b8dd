/*
 * Types text into the attached GUIText one character every delay seconds. Start first appends
 * addLines on new lines. AutoText clears the display and restarts typing with new text.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(GUIText))]

public class wmAutoText : MonoBehaviour {

	public int currentPos;
	public float delay = 0.1f;
	public string text = string.Empty;
	public string[] addLines;

	IEnumerator Start() {

		foreach(string someString in addLines) {
			text += "\n" + someString;
		}

		while(true){
			if(currentPos < text.Length){
				guiText.text += text[currentPos++];
			}

			//Wait
			yield return new WaitForSeconds(delay);
		}
	}

	void Update() {

	}

	public void AutoText(string sampleText){
		guiText.text = string.Empty;
		currentPos = 0;
		text = sampleText;
	}

}
