// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class GUIText : Behaviour
{
	public string text;

	public Material material = new Material();
}
