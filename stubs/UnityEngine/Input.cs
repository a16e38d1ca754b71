// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

// The device's readings, set by the caller as the device would feed them.
public static class Input
{
	public static Vector3 acceleration;

	public static Touch[] touches = new Touch[0];

	public static int touchCount => touches.Length;

	public static Touch GetTouch(int index) => touches[index];
}
