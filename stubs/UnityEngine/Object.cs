// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
namespace UnityEngine;

public class Object
{
	public string name;

	// Carried out at the end of the frame, t seconds (scaled) later.
	public static void Destroy(Object obj, float t = 0)
	{
		if (obj != null) Engine.doomed[obj] = t;
	}

	public static Object Instantiate(Object original)
	{
		Transform source = Holder(original).transform;
		return Instantiate(original, source.position, source.rotation);
	}

	// Clones the original's GameObject into the scene and returns the clone's matching Object.
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		GameObject source = Holder(original);
		GameObject clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
		clone.components.Clear();
		foreach (Component c in source.components)
		{
			Component copy = (Component)c.MemberwiseClone();
			copy.gameObject = clone;
			clone.components.Add(copy);
		}
		clone.transform.position = position;
		clone.transform.rotation = rotation;
		return original is GameObject ? clone : clone.components[source.components.IndexOf((Component)original)];
	}

	static GameObject Holder(Object original) => original as GameObject ?? ((Component)original).gameObject;
}
