/*
 * Rolls this object about z by negated sideways tilt times speed each frame.
 */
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
		Vector3 turn = Vector3.zero;
		turn.z = -Input.acceleration.x;
		transform.Rotate(turn * speed);
	}
}
