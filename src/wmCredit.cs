/*
 * Builds a fixed credits text into a GUIText drawn in black when the scene starts, then scrolls
 * this object upward each frame until it passes a set height and stops.
 */
using UnityEngine;

[System.Serializable]
public class wmCredit : MonoBehaviour
{
	public float speed = 0.2f;
	public bool crawling = true;
	public GUIText tc;
	public string creds = "";
	
	public void  Start (){
		tc.material.color = Color.black;
		creds = "\nFight For Future 2.0\n\n";
		creds += "Project Lead : Alex Morgan\n";
		creds += "Game Design : Jamie Carter\n";
		creds += "Level Design : Robin Hayes\n";
		creds += "Game Artist : Casey Brooks\n";
		creds += "Subject Matter Expert : Taylor Quinn\n";
		creds += "Subject Matter Expert : Jordan Ellis\n";
		creds += "Subject Matter Expert : Riley Foster\n";
		creds += "\n";
		creds += "Project Supervisor : Dr. Sam Porter\n";
		creds += "Project Supervisor : Dr. Chris Lane\n";
		creds += "Project Supervisor : Dr. Pat Reed\n";
		tc.text = creds;
	}
	
	public void  Update (){
		if(!crawling) return;
		// Movement is scaled by frame time, so speed is distance per second: at 0.2 the text rises
		// 0.2 each second.
		transform.Translate(Vector3.up * Time.deltaTime * speed);
		// Nothing here sets crawling back to true, so the text stays where it stopped.
		if(gameObject.transform.position.y > 0.9f){
			crawling = false;
		}
	}
}
