/*
 * A "dom" collider activates RevealedObject; the component then destroys itself, so this fires
 * once.
 */
using UnityEngine;

[System.Serializable]
public class Stalknoupal2 : MonoBehaviour
{
	public GameObject RevealedObject;
	
	public void OnTriggerEnter ( Collider  other   )
	{
		if(other.tag == "dom")
		{	
			
			RevealedObject.SetActive(true);
			Destroy(this);	
		}
	}
}
