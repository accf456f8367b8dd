/*
 * Drives the game-over screen. Start hides every score image, shows the skull and a fixed message,
 * and Update then polls the saved "Level" preference each frame. Once Level reads 4, Update swaps
 * the skull for the home image, blanks the message and reveals one score image chosen from the
 * saved "LastBossScore", starting that image's endgame.scoreEffect coroutine. The _showScore flag
 * makes that swap happen only once per scene load.
 */
using UnityEngine;

public class gameOverScene : MonoBehaviour {
	
	public GUIText _text;
	public GUITexture _skull;
	public GUITexture _home;

	/// <summary>
	/// Needs at least eleven entries, because Start touches indices 0 to 10. Index 10 is the image
	/// for a LastBossScore of 0, and index n-1 is the image for a score n from 1 to 10.
	/// </summary>
	public GUITexture[] _score;

	/// <summary>
	/// Set to 1 in Start. Update runs its reveal only while this is 1 and then moves it off 1.
	/// </summary>
	private int _showScore;

	// Use this for initialization
	void Start () {
		_showScore = 1;
		_score[0].enabled = false;
		_score[1].enabled = false;
		_score[2].enabled = false;
		_score[3].enabled = false;
		_score[4].enabled = false;
		_score[5].enabled = false;
		_score[6].enabled = false;
		_score[7].enabled = false;
		_score[8].enabled = false;
		_score[9].enabled = false;
		_score[10].enabled = false;
		_text.material.color = Color.black;
		_skull.enabled = true;
		_home.enabled = false;
		_text.text = "Anda tidak berjaya untuk melepasi semua \nhalangan. Sila tekan butang OK untuk \nkembali ke menu asal. ";
	}

	void Update () {
		// Polled every frame, so the reveal still happens if Level becomes 4 after Start. A score
		// outside 0 to 10 matches no branch: no image is shown, but the flag below still changes.
		if(PlayerPrefs.GetInt("Level") == 4 && _showScore == 1){
			_skull.enabled = false;
			_home.enabled = true;
			_text.text = " ";

			if(PlayerPrefs.GetInt("LastBossScore") == 0) {
				// A score of 0 uses the last slot, unlike the n-1 pattern of the branches below;
				// for example, a score of 3 shows _score[2].
				_score[10].enabled = true;
				StartCoroutine(_score[10].GetComponent<endgame>().scoreEffect(_score[10]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 1) {
				_score[0].enabled = true;
				StartCoroutine(_score[0].GetComponent<endgame>().scoreEffect(_score[0]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 2) {
				_score[1].enabled = true;
				StartCoroutine(_score[1].GetComponent<endgame>().scoreEffect(_score[1]));
			}
			
			else if(PlayerPrefs.GetInt("LastBossScore") == 3) {
				_score[2].enabled = true;
				StartCoroutine(_score[2].GetComponent<endgame>().scoreEffect(_score[2]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 4) {
				_score[3].enabled = true;
				StartCoroutine(_score[3].GetComponent<endgame>().scoreEffect(_score[3]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 5) {
				_score[4].enabled = true;
				StartCoroutine(_score[4].GetComponent<endgame>().scoreEffect(_score[4]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 6) {
				_score[5].enabled = true;
				StartCoroutine(_score[5].GetComponent<endgame>().scoreEffect(_score[5]));
			}
			
			else if(PlayerPrefs.GetInt("LastBossScore") == 7) {
				_score[6].enabled = true;
				StartCoroutine(_score[6].GetComponent<endgame>().scoreEffect(_score[6]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 8) {
				_score[7].enabled = true;
				StartCoroutine(_score[7].GetComponent<endgame>().scoreEffect(_score[7]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 9) {
				_score[8].enabled = true;
				StartCoroutine(_score[8].GetComponent<endgame>().scoreEffect(_score[8]));
			}

			else if(PlayerPrefs.GetInt("LastBossScore") == 10) {
				_score[9].enabled = true;
				StartCoroutine(_score[9].GetComponent<endgame>().scoreEffect(_score[9]));
			}
			
			// Any value other than 1 stops this block on later frames.
			_showScore = 244;

		}
	}
	
}
