/*
 * When an "Iam"-tagged collider enters, the trigger turns solid and gains a Rigidbody, so physics
 * takes over.
 */
using UnityEngine;

[System.Serializable]
public class Stalknoupal1 : MonoBehaviour
{
	public AudioClip Music;
	
	
	public void OnTriggerEnter ( Collider  other   )
	{
		if(other.tag == "Iam")
		{	
			this.collider.isTrigger = false;
			this.gameObject.AddComponent(typeof(Rigidbody));				
		}
	}
}
