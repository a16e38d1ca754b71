using UnityEngine;

[System.Serializable]
public class TouchButtonTormoz : MonoBehaviour
{
	public void Update ()
	{
		// Without a touch moshe is left alone: TouchButtonGaz resets it each frame.
		if (GameObject.Find("io").transform.position.y == 1)
		{
			guiTexture.color = Color.grey;
			for (int c = 0; c < Input.touchCount; c++)
			{
				if (guiTexture.HitTest(Input.GetTouch(c).position))
				{
					guiTexture.color = Color.green;
					MycarControl.moshe = -1;
				}
			}
		}
	}
}
