/*
 * Tints this object's GUIText material cyan once, when it wakes.
 */
using UnityEngine;

[System.Serializable]
public class CyanLabel : MonoBehaviour
{
	
	
	public void Awake ()
	{
		guiText.material.color = Color.cyan;
	}
	
	public void Update ()
	{
	}
}
