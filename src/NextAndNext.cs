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
			int k=3;
			 float kkk;
			 Vector3 kkkk=GameObject.Find("io").transform.position;
			 // Position is a struct copy, so its y is set to 3 with x and z kept, then written
			 // back.
			 kkkk.y=kkk=k;
			 GameObject.Find("io").transform.position=kkkk;
			Time.timeScale=0;
			Rigidbody newBullet;

			newBullet = (Rigidbody)Instantiate(bullet, startPoint.position, startPoint.rotation);


			Instantiate(levelSuccess);
			GetComponent<AudioSource>().PlayOneShot(SuccessSound);
		}
	}
}
