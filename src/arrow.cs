/*
 * Turns myTransform smoothly toward target each frame. A mini copy (ismini) takes its target from
 * owner's arrow component instead of holding its own.
 */
using UnityEngine;

[System.Serializable]
public class arrow : MonoBehaviour
{
	public Transform myTransform ;
	public GameObject MarkerObject ;
	public Transform target ;
	public int rotationSpeed ;
	static public int bunny ;
	public int BonusCount ;
	public bool ismini = false ;
	
	public GameObject owner ;
	
	
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		if (ismini)target = owner.GetComponent<arrow>().target;
 // Slerp clamps its factor to 1, so rotationSpeed 3 at 60 fps turns 5% of the remaining angle per
 // frame.
 myTransform.rotation = Quaternion . Slerp (myTransform.rotation, Quaternion . LookRotation (target.position - myTransform.position), rotationSpeed * (Time.deltaTime));
	}
}
