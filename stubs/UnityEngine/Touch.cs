// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public struct Touch
{
	public Vector2 position;

	public TouchPhase phase;
}
