using System;
using UnityEngine;

[Serializable]
public class pantalla1 : MonoBehaviour
{
	public GameObject anim;
	//Sound FX
	public RaycastHit hit;
	public AudioClip pickupSound; //Sound player when picked up
	//Define other objects
	public Transform myTransform; //Stored transform component of attached game object
	public GameObject llave;
	public virtual void Start()
	{
		myTransform = transform;
	}
	public virtual void PickUpItem()
	{
		anim.rigidbody.useGravity = true;
		this.llave.active = true;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		Destroy(this);
	}
}
