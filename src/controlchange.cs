/*
 * Swaps between two control objects with a touch button. Each press beginning on this GUITexture
 * advances camt, which Update maps to control1 or control2, and also adds one to BumpCount.
 */
using UnityEngine;

[System.Serializable]
public class controlchange : MonoBehaviour
{
	public float camt ;
	public GameObject control1;
	public GameObject control2;
	static public int BumpCount;
	
	public void Start ()
	{
		
		camt = 0;
		// BumpCount is static and shared by every instance, so any instance starting resets the
		// count for all.
		BumpCount = 0;
	}
	
	public void Update ()
	{
		// From the hundredth press on, the object named "timer" is destroyed.
		if (BumpCount >= 100)Destroy(GameObject.Find("timer"));
		
		if (camt == 0)
		{
			control1.active = true;
			control2.active = false;	
		}		
		if (camt == 1)
		{
			 control1.active = false;
			control2.active = true;	
		}		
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
                        BumpCount++;
							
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
