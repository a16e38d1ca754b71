// Stand-in for the Unity engine, which cannot be had here: only what the scripts call.
using System;

namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject { get; internal set; }

	public Transform transform => gameObject.transform;

	public string tag => gameObject.tag;

	public Camera camera => GetComponent<Camera>();

	public GUIText guiText => GetComponent<GUIText>();

	public GUITexture guiTexture => GetComponent<GUITexture>();

	public AudioSource audio => GetComponent<AudioSource>();

	public Collider collider => GetComponent<Collider>();

	public Component GetComponent(Type type) => gameObject.GetComponent(type);

	public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}
