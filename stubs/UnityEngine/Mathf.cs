// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System;

namespace UnityEngine;

public static class Mathf
{
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}
