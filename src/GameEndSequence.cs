/*
 * Two seconds after starting, Destr freezes the game by zeroing timeScale, removes the player
 * controls and stops camera switching on "mCams". It then spawns the bullet and the success
 * object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameEndSequence : MonoBehaviour
{
	public Rigidbody bullet;
	public Transform startPoint;
	public Transform levelSuccess;
	
	public IEnumerator  Start ()
	{
		yield return new WaitForSeconds (2);

		Destr ();
	}
	
	public void Destr ()
	{
		Time.timeScale = 0;
		Destroy (GameObject.Find ("Player Relative Controls"),0);
		GameObject.Find ("mCams").GetComponent<ChangCamers>().enabled = false;
		Instantiate (bullet , startPoint.position, startPoint.rotation);	
		Instantiate(levelSuccess);
	}
}
