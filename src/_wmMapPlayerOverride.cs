/*
 * Its Start and Update bodies are empty, so the component does nothing each frame.
 */
using UnityEngine;

[System.Serializable]
public class _wmMapPlayerOverride : MonoBehaviour
{
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
	}
}
