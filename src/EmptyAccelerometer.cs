/*
 * Placeholder behaviour with an empty per-frame hook and no effect.
 */
using System;
using UnityEngine;

[Serializable]
public class EmptyAccelerometer : MonoBehaviour
{
	public virtual void Update()
	{
	}
}
