using System;
using UnityEngine;

[Serializable]
public class cajon1 : MonoBehaviour
{
	public GameObject anim;
	public string animAbrir;
	public string animCerrar;
	public bool puerta;

	public RaycastHit hit;
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up

	//Define other objects
	public Transform myTransform; //Stored transform component of attached game object
	private bool tocando; //The still touch has toggled already; cleared once it moves or lifts
	public cajon1()
	{
		this.animAbrir = "boxOpen";
		this.animCerrar = "boxClose";
	}
	public virtual void Start()
	{
		myTransform = transform;
		this.puerta = true;
	}
	public virtual void Update()
	{
		if (Input.touchCount == 0 || Input.GetTouch(0).phase != TouchPhase.Stationary) tocando = false;
		//we need to make sure we're acutaly touching the screen
		if (Input.touchCount > 0)
		{
			Ray ray;

			if (Input.GetTouch(0).phase == TouchPhase.Stationary)
			{
				//if we are, perform a simpel ray cast to determine if we hit our object
				ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				if (Physics.Raycast(ray, out hit))
				{
					if (hit.transform.name == "cajon1" && !tocando)
					{
						tocando = true;
						if (this.puerta)
						{
							this.puerta = false;
							anim.animation.CrossFade(animAbrir);
						}
						else
						{
							this.puerta = true;
							anim.animation.CrossFade(animCerrar);
						}
						if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
					}
				}
			}
		}
	}
}
