/*
 * Retags its own object "ololo" at start. On entering a "Finish" trigger it disables camera
 * switching on "mCams" and spawns the bullet and the success object; the enabled check means this
 * fires only once.
 */
using UnityEngine;

[System.Serializable]
public class StalknoWin : MonoBehaviour
{
	public Rigidbody bullet;
	public Transform startPoint;
	public Transform levelSuccess;
	
	public void Start ()
	{
		this.gameObject.tag = "ololo";
	}
	
	public void OnTriggerEnter ( Collider  other   )
	{
		if (other.tag == "Finish" && GameObject.Find ("mCams").GetComponent<ChangCamers>().enabled)
		{
			GameObject.Find ("mCams").GetComponent<ChangCamers>().enabled = false;
			Instantiate (bullet , startPoint.position, startPoint.rotation);	
			Instantiate(levelSuccess);
		}
	}
}
