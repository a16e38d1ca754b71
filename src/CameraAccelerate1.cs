/*
 * Each frame eases the camera's rotation toward a yaw-only rotation taken from OrientationSource.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraAccelerate1 : MonoBehaviour
{
	public float turnHit;

	public float speed;

	public float maxAngleX;

	public float smoothAmount;

	public float TiltScale;

	public Transform cameraTransform;

	public Transform OrientationSource;

	public Transform AuxTransform;

	private Vector3 newAngle;

	public CameraAccelerate1()
	{
		turnHit = 0.2f;
		speed = 5f;
		maxAngleX = 0.2f;
		smoothAmount = 8f;
		newAngle = Vector3.zero;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 acceleration = Input.acceleration.normalized;
		if (acceleration.x >= turnHit || acceleration.x <= -turnHit)
		{
			newAngle.y += acceleration.x * speed * Time.deltaTime;
		}
		// The source quaternion's y component is passed as a radian yaw; the blend fraction
		// smoothAmount times deltaTime, e.g. 8 times 0.02 gives 0.16 per frame.
		cameraTransform.rotation = Quaternion.Lerp(cameraTransform.rotation, Quaternion.EulerAngles(0, OrientationSource.rotation.y, 0), smoothAmount * Time.deltaTime);
	}
}
