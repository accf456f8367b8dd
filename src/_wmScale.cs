using UnityEngine;

[System.Serializable]
public class _wmScale : MonoBehaviour
{
	//-------------- CLASS VARIABLES -------------
	public object resolution; 

	// Get the relative width and height for any given object by dividing it with the resolution
	public object x;
	public object y;
	
	
	public virtual void Start ()
	{	   
	   resolution = new Vector2(Screen.width, Screen.height); 
       
	   // These are the ratios to an 854x480 reference. Example: a screen 1708 wide gives x = 2.
	   // The fields are object, so readers must cast.
	   x = (Screen.width/854f); 
       y = (Screen.height/480f); 
	}
	
	public virtual void Update ()
	{

	}

}
