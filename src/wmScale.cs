/*
 * Stores the screen size and its ratios to 854 by 480, boxed as object; for example, a width of
 * 1708 gives x 2.
 */
using UnityEngine;

public class wmScale : MonoBehaviour {

	public object resolution;
	public object x;
	public object y;
	
	public void Start () {
    	resolution = new Vector2(Screen.width, Screen.height);
		x = Screen.width/854f;
		y = Screen.height/480f;
	}
	
	public void Update () {
	}
}
