/*
 * When a collider tagged "crps" enters, swaps which assigned roots and cameras are active, moves
 * the objects named "io" and "restart", then destroys ALL.
 */
using UnityEngine;

[System.Serializable]
public class CheckpointTrigger : MonoBehaviour
{

    public GameObject FirstCamera, SecondCamera, cars, ActiveRoot, ALL, InactiveRoot;
	public void Start()
	{
		
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "crps"){
			Destroy(GameObject.Find("mCams"),0);
			ActiveRoot.active=true;
			InactiveRoot.active=false;
			FirstCamera.active=false;
			SecondCamera.active=false;
			cars.active=true;
			
			
			
			 Vector3 ioPosition=GameObject.Find("io").transform.position;
			 ioPosition.y=1;
			 GameObject.Find("io").transform.position=ioPosition;
			
			
			 Vector3 restartPosition=GameObject.Find("restart").transform.position;
			 restartPosition.x=0.82f;
			 GameObject.Find("restart").transform.position=restartPosition;
			
			// Destroy with zero delay only takes effect after the current update loop, so "mCams"
			// can still be found here.
			GameObject.Find("mCams").GetComponent<ChangCamers>().enabled=false;
			Destroy(ALL,0);
		}
	}
}
