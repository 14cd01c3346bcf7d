using System;
using UnityEngine;

[Serializable]
public class puertapick1 : MonoBehaviour
{
	public GameObject puerta;
	public string animAbrir;
	public GameObject fantasma;
	//Define other objects
	private Transform myTransform; //Stored transform component of attached game object
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up
	public puertapick1()
	{
		this.animAbrir = "abrir";
	}
	public virtual void Start()
	{
		myTransform = transform;
	}
	public virtual void PickUpItem()
	{
		this.puerta.animation.CrossFade(animAbrir);
		fantasma.active = true;
		//Play the pickup sound, if we've got one.
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);

		Destroy(this);
	}
}
