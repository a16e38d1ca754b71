using UnityEngine;

[System.Serializable]
public class coloro : MonoBehaviour
{
	// The highlight of the current waypoint in points.
	static public Color highlight = Color.yellow;
}
