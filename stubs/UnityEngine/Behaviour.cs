// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class Behaviour : Component
{
	public bool enabled = true;
}
