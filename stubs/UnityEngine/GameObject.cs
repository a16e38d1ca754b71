// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class GameObject : Object
{
	internal List<Component> components = new List<Component>();

	public string tag = "Untagged";

	public bool active = true;

	public GameObject(string name)
	{
		this.name = name;
		AddComponent(typeof(Transform));
		Engine.scene.Add(this);
	}

	public Transform transform => (Transform)components[0];

	public Renderer renderer => GetComponent<Renderer>();

	public Collider collider => GetComponent<Collider>();

	public void SetActive(bool value) => active = value;

	public static GameObject Find(string name) => Engine.scene.Find(o => o.active && o.name == name);

	public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

	public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

	/// <summary>
	/// Unlike Unity, which calls Awake here on active objects, this stub waits for the next
	/// Engine.Frame.
	/// </summary>
	public Component AddComponent(Type type)
	{
		Component c = (Component)Activator.CreateInstance(type);
		c.gameObject = this;
		components.Add(c);
		return c;
	}

	public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
}
