/*
 * Each frame with a touch, eases the object's x and y toward the first touch's position using
 * Mathf.SmoothDamp over about smoothTime seconds. velocity carries each axis's speed between
 * frames.
 */
using UnityEngine;

public class playerMove : MonoBehaviour {

	public float smoothTime=0.3f;
	private Transform thisTransform;
	private Vector2 velocity;

	void Start() {
		thisTransform = transform;
	}
	
	void Update () {
	if (Input.touchCount == 0) return;
	
	// The touch position is in screen pixels and is used directly as the target, with no camera
	// conversion.
	float smoothX = Mathf.SmoothDamp(thisTransform.position.x, Input.GetTouch(0).position.x, ref velocity.x, smoothTime);
	Vector3 movePositionX = thisTransform.position;
	movePositionX.x = smoothX;
	thisTransform.position = movePositionX;
	
	float smoothY = Mathf.SmoothDamp(thisTransform.position.y,Input.GetTouch(0).position.y, ref velocity.y, smoothTime);

	
	Vector3 movePositionY = thisTransform.position;
	movePositionY.y = smoothY;
	thisTransform.position = movePositionY;
	}
}
