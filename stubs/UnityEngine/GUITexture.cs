// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class GUITexture : Behaviour
{
	public Color color;

	public Rect pixelInset;

	public bool HitTest(Vector2 p) => p.x >= pixelInset.x && p.x <= pixelInset.x + pixelInset.width && p.y >= pixelInset.y && p.y <= pixelInset.y + pixelInset.height;
}
