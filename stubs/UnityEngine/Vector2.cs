// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public struct Vector2
{
	public float x, y;

	public Vector2(float x, float y)
	{
		this.x = x;
		this.y = y;
	}
}
