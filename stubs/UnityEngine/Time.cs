// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public static class Time
{
	// Set by Engine.Frame: the frame's seconds times timeScale.
	public static float deltaTime;

	public static float timeScale = 1;
}
