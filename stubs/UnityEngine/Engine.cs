// Stand-in for the Unity engine's own part, which cannot be had here: the scene, the frame loop
// and trigger contacts. No physics, rendering or sound output.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Engine
{
	internal static List<GameObject> scene = new List<GameObject>();

	// What Destroy was asked for, with the seconds left before it is carried out.
	internal static Dictionary<Object, float> doomed = new Dictionary<Object, float>();

	static Dictionary<IEnumerator, (MonoBehaviour owner, float wait)> routines = new Dictionary<IEnumerator, (MonoBehaviour owner, float wait)>();

	static HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>(), started = new HashSet<MonoBehaviour>();

	// One frame of the given seconds: Awake, coroutines, Start, Update, then the frame's Destroys.
	public static void Frame(float seconds)
	{
		Time.deltaTime = seconds * Time.timeScale;
		List<MonoBehaviour> scripts = scene.Where(o => o.active).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		foreach (MonoBehaviour b in scripts) if (awoken.Add(b)) Send(b, "Awake");
		foreach (var r in routines.ToList())
		{
			if (!scripts.Contains(r.Value.owner))
			{
				routines.Remove(r.Key);
				continue;
			}
			float wait = r.Value.wait - Time.deltaTime;
			routines[r.Key] = (r.Value.owner, wait);
			if (wait <= 0) Step(r.Key, r.Value.owner);
		}
		foreach (MonoBehaviour b in scripts) if (b.enabled && started.Add(b) && Send(b, "Start") is IEnumerator routine) Step(routine, b);
		foreach (MonoBehaviour b in scripts) if (b.enabled && b.gameObject.active && started.Contains(b)) Send(b, "Update");
		foreach (var d in doomed.ToList())
		{
			if (d.Value > 0)
			{
				doomed[d.Key] = d.Value - Time.deltaTime;
				continue;
			}
			doomed.Remove(d.Key);
			if (d.Key is GameObject o) scene.Remove(o);
			else if (d.Key is Component c) c.gameObject.components.Remove(c);
		}
	}

	// The physics engine's part when two objects meet: OnTriggerEnter on the enabled scripts of both.
	public static void Contact(GameObject a, GameObject b)
	{
		Collider ca = a.collider, cb = b.collider;
		if (a.active && b.active && ca != null && cb != null && ca.enabled && cb.enabled && (ca.isTrigger || cb.isTrigger))
		{
			Enter(a, cb);
			Enter(b, ca);
		}
	}

	// Empties the scene and resets time and input, for tests.
	public static void Clear()
	{
		scene.Clear();
		doomed.Clear();
		routines.Clear();
		awoken.Clear();
		started.Clear();
		Time.timeScale = 1;
		Input.acceleration = Vector3.zero;
		Input.touches = new Touch[0];
	}

	static void Enter(GameObject o, Collider other)
	{
		foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().Where(b => b.enabled).ToList()) Send(b, "OnTriggerEnter", other);
	}

	static void Step(IEnumerator routine, MonoBehaviour owner)
	{
		if (routine.MoveNext()) routines[routine] = (owner, (routine.Current as WaitForSeconds)?.seconds ?? 0);
		else routines.Remove(routine);
	}

	static object Send(MonoBehaviour b, string message, params object[] args) =>
		b.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(b, args);
}
