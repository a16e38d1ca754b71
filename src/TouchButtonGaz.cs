/*
 * Sets Camera2's far clip to 300, then drives the static MycarControl.moshe from two touch
 * buttons. Each frame while "io" sits at height exactly 1, both buttons reset to grey and moshe to
 * 0. A touch on this button then sets 1, and a touch on down sets -1.
 */
using UnityEngine;

[System.Serializable]
public class TouchButtonGaz : MonoBehaviour
{
	public GUITexture down;
	
	public void Start ()
	{
		 GameObject.Find("Camera2").GetComponent<Camera>().far = 300; 
	}
	
	public void Update ()
	{
		if (GameObject.Find("io").transform.position.y == 1){
		guiTexture.color = Color.grey;	
		down.color = Color.grey;			
        MycarControl.moshe = 0; 
		
		if (Input.touches.Length > 0)
    	{
		 for (int c = 0; c < Input.touchCount; c++) 
		 {
		       if  (guiTexture.HitTest(Input.GetTouch(c).position))
		       {  
						      guiTexture.color = Color.green;	
                              MycarControl.moshe = 1;                  
		       } 
               // This is tested after this button, so a touch over both, or a later touch in the
               // loop, decides moshe.
               if  (down.HitTest(Input.GetTouch(c).position))
		       {  
						down.color = Color.green;	
                        MycarControl.moshe = -1;                  
		       } 			 
		  }      
        }
		  
	    }	      	
	}
}
