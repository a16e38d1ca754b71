// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System;

namespace UnityEngine;

public class Transform : Component
{
	public Vector3 position;

	public Quaternion rotation = new Quaternion(0, 0, 0, 1);

	// Turns about its own axes, in degrees.
	public void Rotate(Vector3 eulers)
	{
		float d = MathF.PI / 180;
		rotation = rotation * Quaternion.EulerAngles(eulers.x * d, eulers.y * d, eulers.z * d);
	}

	// Moves along its own axes.
	public void Translate(Vector3 offset) => position = position + rotation * offset;
}
