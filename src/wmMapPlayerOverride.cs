/*
 * Holds empty Start and Update methods that do nothing.
 */
using UnityEngine;


[System.Serializable]
public class wmMapPlayerOverride : MonoBehaviour 
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}
}
