/*
 * When a collider tagged "Finish" enters, removes "main", lifts "io", pauses time, spawns the
 * bullet and success prefab, and plays the success sound.
 */
using UnityEngine;

[System.Serializable]
public class NextAndNext : MonoBehaviour
{
    public GameObject car;
    public GameObject finish;
    public Transform levelSuccess;
    public Rigidbody bullet;
    public Transform startPoint;
	public AudioClip SuccessSound;
	
	public void Start()
	{
		
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if(other.tag == "Finish"){
			Destroy(GameObject.Find("main"),0);
			 Vector3 ioPosition=GameObject.Find("io").transform.position;
			 ioPosition.y=3;
			 GameObject.Find("io").transform.position=ioPosition;
			// With timeScale at zero physics stops stepping, so the bullet spawned next stays put.
			Time.timeScale=0;
			Instantiate(bullet, startPoint.position, startPoint.rotation);


			Instantiate(levelSuccess);
			GetComponent<AudioSource>().PlayOneShot(SuccessSound);
		}
	}
}
