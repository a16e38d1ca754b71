// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class Material : Object
{
	public Color color;
}
