/*
 * On start, turns on the TouchButtonTormoz component of this object.
 */
using System;
using UnityEngine;

[Serializable]
public class active : MonoBehaviour
{
	public virtual void Start()
	{
		gameObject.GetComponent<TouchButtonTormoz>().enabled = true;
	}

	public virtual void Update()
	{
	}
}
