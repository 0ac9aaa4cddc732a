/*
 * Runs a timed effect chosen by the shared static poweron while gameonn.gamerun is true. Mode 1
 * disables the collider and shows h; mode 2 shows power2. Either lasts five seconds, then restores
 * opacity and resets poweron to 0.
 */
using UnityEngine;
using System;

[Serializable]
public class power : MonoBehaviour
{
	public GameObject h;
	public GameObject power2;
	public GameObject player;
	public GameObject cam;
	[NonSerialized]
	public static float poweron;
	private float tim1;
	private float tim2;
	public float moveup;
	public float camup;
	
	public virtual void Start()
	{
		this.h.SetActive(false);
		power.poweron = 0;
		this.tim1 = 0;
		this.tim2 = 0;
		this.moveup = 6.5f;
		this.camup = 7.23f;
	}

	public virtual void Update()
	{
		if (gameonn.gamerun)
		{
			// Player and camera local positions are rewritten every frame from moveup and camup,
			// so changes to those fields apply at once.
			this.player.transform.localPosition = new Vector3(0, this.moveup, 0);
			this.cam.transform.localPosition = new Vector3(0, this.camup, -4.02f);
			if (power.poweron == 1)
			{
				this.collider.enabled = false;
				this.h.SetActive(true);
				this.tim1 += 1 * Time.deltaTime;
				if (!(this.tim1 <= 3))
				{
					// Alpha falls linearly from 1 at 3s to 0 at 5s; at tim1 = 4 it is 0.5.
					this.renderer.material.color = new Color(1, 1, 1, 1 - (this.tim1 - 3) / 2);
				}
				
				if (!(this.tim1 <= 5))
				{
					this.collider.enabled = true;
					this.h.SetActive(false);
					this.renderer.material.color = new Color(1, 1, 1, 1);
					power.poweron = 0;
					this.tim1 = 0;
				}
				
			}
			else if (power.poweron == 2)
			{
				this.power2.SetActive(true);
				this.tim2 += 1 * Time.deltaTime;
				if (!(this.tim2 <= 3))
				{
					this.renderer.material.color = new Color(1, 1, 1, 1 - (this.tim2 - 3) / 2);
				}
				
				if (!(this.tim2 <= 5))
				{
					this.power2.SetActive(false);
					this.renderer.material.color = new Color(1, 1, 1, 1);
					power.poweron = 0;
					this.tim2 = 0;
				}
				
			}
			else
			{
				this.h.SetActive(false);
				this.power2.SetActive(false);
			}
			
		}
		
	}
}
