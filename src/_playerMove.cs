/*
 * Glides the object toward the first touch each frame, easing x and y separately with SmoothDamp.
 */
using UnityEngine;

[System.Serializable]
public class _playerMove : MonoBehaviour {
	public float smoothTime;
	Transform thisTransform;
	Vector2 velocity;
	
	public _playerMove() {
		// Default easing time in seconds; a serialized value set in the Inspector replaces it.
		smoothTime = 0.3f;
	}
	
	public virtual void Start() {
		thisTransform = transform;
	}
	
	public virtual void Update() {
		// With no touch the object stays put, and velocity is kept for the next touch.
		if (Input.touchCount == 0) return;
		
		// The touch position is in screen pixels and is used directly as the target coordinate;
		// velocity carries across frames through ref, which SmoothDamp needs to ease smoothly.
		var newPositionX = Mathf.SmoothDamp(thisTransform.position.x, Input.GetTouch(0).position.x, ref velocity.x, smoothTime);
		var newPosition = thisTransform.position;
		newPosition.x = newPositionX;
		thisTransform.position = newPosition;
		
		var newPositionY = Mathf.SmoothDamp(thisTransform.position.y, Input.GetTouch(0).position.y, ref velocity.y, smoothTime);
		var newPosition2 = thisTransform.position;
		newPosition2.y = newPositionY;
		thisTransform.position = newPosition2;
	}
	
	public virtual void Main() {}
}
