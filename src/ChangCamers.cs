/*
 * Switches between two cameras with an on-screen touch button. Each touch that begins on this
 * object's GUITexture advances camt, and Update enables whichever camera camt selects. The button
 * turns yellow on press and gray on release.
 */
using UnityEngine;

[System.Serializable]
public class ChangCamers : MonoBehaviour
{
	public Camera FirstCamera ;
	public Camera SecondCamera ;	
	public Camera recam ;
	public Camera recam2 ;
	public float camt ;
	
	public void Start ()
	{
		camt = 0;
	}
	
	public void Update ()
	{
		if (camt == 0)
		{
			FirstCamera.enabled = true;
			SecondCamera.enabled = false;	
		}		
		if (camt == 1)
		{
			FirstCamera.enabled = false;
			SecondCamera.enabled = true;	
		}		
		// A count of 2 wraps to 0, so the first camera comes back on the next frame.
		if (camt == 2)camt = 0;
		
		if (Input.touches.Length > 0)
        {
		 for (int c = 0; c < Input.touchCount; c++) 
		 {
		       if  (guiTexture.HitTest(Input.GetTouch(c).position))
		        {  
					   if (Input.GetTouch(c).phase == TouchPhase.Began)
                    { 
					  guiTexture.color = Color.yellow; 
                       camt += 1;                   
                    }
					 
					if (Input.GetTouch(c).phase == TouchPhase.Ended)
                     {
                        guiTexture.color = Color.gray;                       
                     }
	    }
	 }
   }
}
}
