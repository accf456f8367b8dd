/*
 * Each frame it sets the z position of all twenty avatar frame textures from the stored
 * playerDepth value. A value of 1 places them at -0.41, 2 places them at -0.61, and any other
 * value leaves them where they are. Each of the four arrays must hold at least five entries.
 */
using UnityEngine;

[System.Serializable]
public class _wmPlayerAvatar : MonoBehaviour
{
	public GUITexture[] up;
	public GUITexture[] dn;
	public GUITexture[] lf;
	public GUITexture[] rg;
	
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		Vector3 _position;
		// Both checks run on every frame, so a new playerDepth takes effect at the next Update,
		// and only x and y of each texture are kept.
		if(PlayerPrefs.GetInt("playerDepth") == 1)
		{
			for(int i = 0; i < 5; i++)
			{
				_position = up[i].transform.position;
				_position.z = -0.41f;
				up[i].transform.position = _position;
				
				_position = dn[i].transform.position;
				_position.z = -0.41f;
				dn[i].transform.position = _position;
				
				_position = lf[i].transform.position;
				_position.z = -0.41f;
				lf[i].transform.position = _position;
				
				_position = rg[i].transform.position;
				_position.z = -0.41f;
				rg[i].transform.position = _position;
			}
		}
		if(PlayerPrefs.GetInt("playerDepth") == 2)
		{
			for(int i = 0; i < 5; i++)
			{
				_position = up[i].transform.position;
				_position.z = -0.61f;
				up[i].transform.position = _position;
				
				_position = dn[i].transform.position;
				_position.z = -0.61f;
				dn[i].transform.position = _position;
				
				_position = lf[i].transform.position;
				_position.z = -0.61f;
				lf[i].transform.position = _position;
				
				_position = rg[i].transform.position;
				_position.z = -0.61f;
				rg[i].transform.position = _position;
			}
		}
	
	}

}
