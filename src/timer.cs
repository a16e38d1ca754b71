/*
 * Counts timer1 down each frame, shows it in texture1, turns red at ten seconds and ends the level
 * at zero.
 */
using System;
using UnityEngine;

[Serializable]
public class timer : MonoBehaviour
{
	public object startTime;

	public float timer1;

	public GUIText texture1;

	public Rigidbody bullet;

	public Transform levelFail;

	public bool @is;

	public virtual void Start()
	{
		if (!@is)
		{
			guiText.material.color = Color.green;
		}
	}

	public virtual void Update()
	{
		if (timer1 <= 10f)
		{
			guiText.material.color = Color.red;
		}
		TimerStart();
		if (timer1 <= 0f)
		{
			Time.timeScale = 0f;
			Destroy(GameObject.Find("Player Relative Controls"), 0f);
			Instantiate(bullet, transform.position, transform.rotation);
			Instantiate(levelFail);
			// With timeScale zero, deltaTime stays zero, so timer1 holds at 0.5 and this block
			// does not repeat.
			timer1 = 0.5f;
		}
	}

	public virtual void TimerStart()
	{
		timer1 -= Time.deltaTime;
		// The "f0" format rounds, so 9.6 shows as 10.
		texture1.text = "Time left :" + timer1.ToString("f0");
	}
}
