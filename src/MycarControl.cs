using System;
using UnityEngine;

[Serializable]
public class MycarControl : MonoBehaviour
{
	// Set by AccelerometerSteering from the tilt.
	static public float Steer;

	// Set by the pedal buttons: 1 gas, -1 brake, 0 neither.
	static public float moshe;

	public float turnSpeed;

	public float speed;

	public MycarControl()
	{
		turnSpeed = 60f;
		speed = 10f;
	}

	public virtual void Update()
	{
		transform.Rotate(new Vector3(0, Steer * turnSpeed * Time.deltaTime, 0));
		transform.Translate(new Vector3(0, 0, moshe * speed * Time.deltaTime));
	}
}
