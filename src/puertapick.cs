using System;
using UnityEngine;

[Serializable]
public class puertapick : MonoBehaviour
{
	public GameObject puerta;
	public string animAbrir;
	public string animCerrar;
	public bool door;
	//Define other objects
	private Transform myTransform; //Stored transform component of attached game object
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up
	//Graphics
	public Texture2D puertaPickupReticle;
	public puertapick()
	{
		this.animAbrir = "abrir";
		this.animCerrar = "cerrar";
	}
	public virtual void Start()
	{
		door = true;
		myTransform = transform;
	}
	public virtual void PickUpItem()
	{
		if (door)
		{
			this.puerta.animation.CrossFade(animAbrir);
			door = false;
		}
		else
		{
			this.puerta.animation.CrossFade(animCerrar);
			door = true;
		}

		//Play the pickup sound, if we've got one.
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
	}
}
