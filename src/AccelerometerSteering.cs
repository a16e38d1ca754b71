/*
 * Sets the car's steering from sideways device tilt, scaled by 1.5, while object "io" sits at
 * height 1.
 */
using System;
using UnityEngine;

[Serializable]
public class AccelerometerSteering : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (GameObject.Find("io").transform.position.y == 1)
		{
			MycarControl.Steer = Input.acceleration.x * 1.5f;
		}
	}
}
