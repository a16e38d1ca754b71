// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class Renderer : Component
{
	public Material material = new Material();
}
