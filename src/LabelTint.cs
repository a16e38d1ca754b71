/*
 * Colors this object's GUIText material green once, at start.
 */
using UnityEngine;

[System.Serializable]
public class LabelTint : MonoBehaviour
{
	public Color color;
	
	public void Start ()
	{
		guiText.material.color = Color.green;
	}
	
	public void Update ()
	{
		
	}
}
