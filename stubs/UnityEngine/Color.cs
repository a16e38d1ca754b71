// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public struct Color
{
	public float r, g, b, a;

	public Color(float r, float g, float b, float a = 1)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	public static Color white => new Color(1, 1, 1);

	public static Color grey => new Color(0.5f, 0.5f, 0.5f);

	public static Color gray => grey;

	public static Color red => new Color(1, 0, 0);

	public static Color green => new Color(0, 1, 0);

	public static Color yellow => new Color(1, 1, 0);

	public static Color cyan => new Color(0, 1, 1);
}
