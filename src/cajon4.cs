using System;
using UnityEngine;

[Serializable]
public class cajon4 : MonoBehaviour
{
	public GameObject anim;
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up

	//Define other objects
	private Transform myTransform; //Stored transform component of attached game object
	public GameObject diamond;
	public virtual void Start()
	{
		myTransform = transform;
	}
	public virtual void PickUpItem()
	{
		anim.rigidbody.useGravity = true;
		diamond.active = true;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
	}
}
