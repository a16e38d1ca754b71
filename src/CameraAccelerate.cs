/*
 * Tilts the camera from the device's sideways acceleration each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraAccelerate : MonoBehaviour
{
	public float turnHit;

	public float speed;

	public float maxAngleX;

	public float smoothAmount;

	public float TiltScale;

	public Transform cameraTransform;

	public Transform AuxTransform;

	private Vector3 newAngle;

	public CameraAccelerate()
	{
		turnHit = 0.2f;
		speed = 5f;
		maxAngleX = 0.2f;
		smoothAmount = 8f;
		newAngle = Vector3.zero;
	}

	public virtual void Start()
	{
		// These values replace the constructor defaults, so a zero turnHit lets any tilt pass the
		// threshold.
		speed = 0;
		turnHit = 0;
		TiltScale = 1;
		maxAngleX = 0.5f;
		smoothAmount = 6;
	}

	public virtual void Update()
	{
		Vector3 acceleration = Input.acceleration.normalized;
		if (acceleration.x >= turnHit || acceleration.x <= -turnHit)
		{
			newAngle.y += acceleration.x * speed * Time.deltaTime;
		}
		// The normalized tilt is clamped, e.g. 0.8 becomes 0.5, then negated into the rotation's
		// raw quaternion x component rather than an Euler angle.
		acceleration.x = Mathf.Clamp(acceleration.x, -maxAngleX, maxAngleX);
		Quaternion rotation = cameraTransform.rotation;
		rotation.x = -acceleration.x;
		cameraTransform.rotation = rotation;
	}
}
