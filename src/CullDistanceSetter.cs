/*
 * Gives layer 10 a one-unit cull distance on this camera.
 */
using System;
using UnityEngine;

[Serializable]
public class CullDistanceSetter : MonoBehaviour
{
	public float[] distances;

	public CullDistanceSetter()
	{
		distances = new float[32];
	}

	public virtual void Start()
	{
		distances[10] = 1f;
		// Zero entries keep the far clip plane for those layers.
		camera.layerCullDistances = distances;
	}

	public virtual void Update()
	{
		camera.layerCullDistances = distances;
	}
}
