using System;
using UnityEngine;

[Serializable]
public class cajon3 : MonoBehaviour
{
	public GameObject anim;
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up

	//Define other objects
	private Transform myTransform; //Stored transform component of attached game object
	public virtual void Start()
	{
		myTransform = transform;
	}
	public virtual void PickUpItem()
	{
		anim.rigidbody.useGravity = true;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
	}
}
