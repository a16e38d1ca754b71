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
			
			
			
			 int k=1;
			 float kkk;
			 Vector3 kkkk=GameObject.Find("io").transform.position;
			 kkkk.y=kkk=k;
			 GameObject.Find("io").transform.position=kkkk;
			
			
			 float f=0.82f;
			 float fff;
			 Vector3 ffff=GameObject.Find("restart").transform.position;
			 // Only x changes, to 0.82; the struct copy must be assigned back to move "restart".
			 ffff.x=fff=f;
			 GameObject.Find("restart").transform.position=ffff;
			
			GameObject.Find("mCams").GetComponent<ChangCamers>().enabled=false;
			Destroy(ALL,0);
		}
	}
}
