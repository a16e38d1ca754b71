using System;
using UnityEngine;

[Serializable]
public class zaxis : MonoBehaviour
{
	public float speed;

	public zaxis()
	{
		speed = 10f;
	}

	public virtual void Update()
	{
		Vector3 acceleration = Input.acceleration;
		Vector3 zero = Vector3.zero;
		// Rotation is per frame, not per second. With x 0.5 and speed 10, that is -5 degrees per
		// frame.
		zero.z = 0f - acceleration.x;
		transform.Rotate(zero * speed);
	}
}
