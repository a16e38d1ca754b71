/*
 * Runs a checkpoint course. Progress counts the "way" triggers the object passes, and prval sets
 * how many of the ten waypoints are used. Update turns Progress into which waypoint is highlighted
 * and collidable and where the arrow points, finishing at the end object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class points : MonoBehaviour
{
	/// <summary>
	/// Set to 1 in Start and raised by one per "way" trigger; Update reads values 2 through 11.
	/// </summary>
	public int Progress ;
	/// <summary>
	/// Number of waypoints in use. For values 3 to 9, Start deactivates the waypoints above it; 10
	/// keeps all of them.
	/// </summary>
	public int prval ;
	public GameObject Waypoint1;
	public GameObject Waypoint2;
	public GameObject Waypoint3;
	public GameObject Waypoint4;
	public GameObject Waypoint5;
	public GameObject Waypoint6;
	public GameObject Waypoint7;
	public GameObject Waypoint8;
	public GameObject Waypoint9;
	public GameObject Waypoint10;
	public GameObject end;
	public AudioClip Sound;
	
	public GameObject arrow;
	
	public void OnTriggerEnter ( Collider  other )
	{
		if (other.tag == "way")
		{
			
			// Update disables each passed waypoint's collider, so re-entering it does not count
			// twice.
			Progress ++;
			this.audio.PlayOneShot(Sound);
    		
		}
	}
	
	public IEnumerator  Start ()
	{
		// Before any waypoint is reached, the arrow aims at the first one, which is highlighted.
		arrow.GetComponent<arrow>().target = Waypoint1.transform;
		
		Progress = 1;
		Waypoint1.renderer.material.color = coloro.highlight;
		
		       // Example: prval 4 leaves Waypoint1 to Waypoint4 active and hides 5 to 10. A prval
		       // below 3 or above 10 hides none here.
		       if (prval == 3)
		{
			Waypoint4.active = false;
			Waypoint5.active = false;
			Waypoint6.active = false;	
			Waypoint7.active = false;	
			Waypoint8.active = false;	
			Waypoint9.active = false;	
			Waypoint10.active = false;	
		}
		
		if (prval == 4)
		{
			
			Waypoint5.active = false;
			Waypoint6.active = false;	
			Waypoint7.active = false;	
			Waypoint8.active = false;	
			Waypoint9.active = false;	
			Waypoint10.active = false;	
		}
		
		if (prval == 5)
		{
			Waypoint6.active = false;	
			Waypoint7.active = false;	
			Waypoint8.active = false;	
			Waypoint9.active = false;	
			Waypoint10.active = false;	
		}
		
		if (prval == 6)
		{		
			Waypoint7.active = false;
			Waypoint8.active = false;	
			Waypoint9.active = false;	
			Waypoint10.active = false;		
		}
		
		if (prval == 7)
		{			
			Waypoint8.active = false;	
			Waypoint9.active = false;	
			Waypoint10.active = false;	
		}
		
		if (prval == 8)
		{		
			Waypoint9.active = false;	
			Waypoint10.active = false;	
		}
		
		if (prval == 9)Waypoint10.active = false;
		
		// end stays active for the first 0.1 seconds and is hidden afterwards until Update shows
		// it again.
		yield return new WaitForSeconds (0.1f);
		end.active = false;
	}
	
	public void Update ()
	{
		// Each branch below reruns every frame while Progress holds its value, so it only sets
		// state and never advances Progress itself.
		if (Progress == 2)
		{
	        // Stage 2 activates Waypoint2 and checks no prval, so the course always has at least
	        // two waypoints.
	        Waypoint1.collider.enabled = false;		
		Waypoint2.active = true;	
		Waypoint2.renderer.material.color = coloro.highlight;
		Waypoint1.renderer.material.color = Color.white;
		arrow.GetComponent<arrow>().target = Waypoint2.transform;    
		}
		
		if (Progress == 3)
		{
		       
        arrow.GetComponent<arrow>().target = Waypoint3.transform;
        Waypoint3.renderer.material.color = coloro.highlight;
		Waypoint2.renderer.material.color = Color.white;	
			Waypoint2.collider.enabled = false;	
			// Worked case prval 2: after the second waypoint, Progress 3 shows end and points the
			// arrow there, though Waypoint3 was set as the target a line earlier.
			if (prval >= 3) Waypoint3.collider.enabled = true;
									
			if (prval < 3)
				{
					end.active = true;
					arrow.GetComponent<arrow>().target = end.transform;
				}
		
			
		}
		
	
		if (Progress == 4)
		{		       
       		Waypoint4.renderer.material.color = coloro.highlight;
		    Waypoint3.renderer.material.color = Color.white;	
			Waypoint3.collider.enabled = false;	
			// From here on, each stage n enables waypoint n's collider and aims the arrow at it
			// only when prval is at least n; otherwise end becomes the goal.
			if (prval >= 4) {
			                  Waypoint4.collider.enabled = true;
			                  arrow.GetComponent<arrow>().target = Waypoint4.transform;
			}
			
			if (prval < 4)
				{
					end.active = true;
					arrow.GetComponent<arrow>().target = end.transform;
				}
		}
		
		
		if (Progress == 5)
		{		       
        Waypoint5.renderer.material.color = coloro.highlight;
		Waypoint4.renderer.material.color = Color.white;	
			Waypoint4.collider.enabled = false;	
			if (prval >= 5){
			             Waypoint5.collider.enabled = true;	
			             arrow.GetComponent<arrow>().target = Waypoint5.transform;
			}
			// With prval 4, passing Waypoint4 gives Progress 5 and lands here, so the arrow turns
			// to end.
			if (prval < 5)
				{
					arrow.GetComponent<arrow>().target = end.transform;
					end.active = true;
				}
		}
		
		
		
		if (Progress == 6)
		{		       
        Waypoint6.renderer.material.color = coloro.highlight;
		Waypoint5.renderer.material.color = Color.white;	
			Waypoint5.collider.enabled = false;	
			if (prval >= 6){
			               arrow.GetComponent<arrow>().target = Waypoint6.transform;
			               Waypoint6.collider.enabled = true;
			}
			if (prval < 6)
				{
					end.active = true;
					arrow.GetComponent<arrow>().target = end.transform;
				}
		}
		
		if (Progress == 7)
		{		       
        Waypoint7.renderer.material.color = coloro.highlight;
		Waypoint6.renderer.material.color = Color.white;	
			Waypoint6.collider.enabled = false;	
			if (prval >= 7){
			               Waypoint7.collider.enabled = true;
			               arrow.GetComponent<arrow>().target = Waypoint7.transform;
			}
			if (prval < 7)
				{
					end.active = true;
					arrow.GetComponent<arrow>().target = end.transform;
				}
		}
		
		if (Progress == 8)
		{		       
        Waypoint8.renderer.material.color = coloro.highlight;
		Waypoint7.renderer.material.color = Color.white;	
		Waypoint7.collider.enabled = false;	
			if (prval >= 8){
			               arrow.GetComponent<arrow>().target = Waypoint8.transform;
			               Waypoint8.collider.enabled = true;
			}
		
			if (prval < 8)
				{
					arrow.GetComponent<arrow>().target = end.transform;
					end.active = true;
				}
		}
		
		
		if (Progress == 9)
		{		       
        Waypoint9.renderer.material.color = coloro.highlight;
		Waypoint8.renderer.material.color = Color.white;	
		Waypoint8.collider.enabled = false;	
			if (prval >= 9){
			               arrow.GetComponent<arrow>().target = Waypoint9.transform;
			               Waypoint9.collider.enabled = true;
			}
			if (prval < 9)
				{
					end.active = true;
					arrow.GetComponent<arrow>().target = end.transform;
				}
		}
		
		
		if (Progress == 10)
		{		       
        Waypoint10.renderer.material.color = coloro.highlight;
		Waypoint9.renderer.material.color = Color.white;	
			Waypoint9.collider.enabled = false;	
			if (prval >= 10){
			                 arrow.GetComponent<arrow>().target = Waypoint10.transform;
			                 Waypoint10.collider.enabled = true;
			}
			if (prval < 10)
				{
					arrow.GetComponent<arrow>().target = end.transform;
					end.active = true;
				}
		}
		
			
		// After all ten waypoints, the last one is dimmed and disarmed, and end becomes the
		// arrow's target.
		if (Progress == 11)
		{	
			arrow.GetComponent<arrow>().target = end.transform;
			Waypoint10.renderer.material.color = Color.white;		
			Waypoint10.collider.enabled = false;	
			end.active = true;
		}
		
		
	}
}
