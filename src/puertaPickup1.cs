/*
 * Toggles a door: each PickUpItem call cross-fades the puerta object's animation to animAbrir or
 * animCerrar, flips door, and plays the sound.
 */
using UnityEngine;

public class puertaPickup1 : MonoBehaviour
{
	public GameObject puerta;
	public bool door;
	private Transform myTransform;

	public AudioClip pickupSound;

	public Texture2D puertaPickupReticle;

	public string animAbrir = "abrir";
	public string animCerrar = "cerrar";
	private GameObject playerObj;
	
	
	void Start()
	{
		// Start forces door true, so the first call opens the door whatever the Inspector held.
		door = true;
		myTransform = transform;
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
	}
	
	
	private void PickUpItem()
	{	
		if(door){
			puerta.animation.CrossFade(animAbrir);
			door = false;
		} else {
			puerta.animation.CrossFade(animCerrar);
			door = true;
		}
		
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		
		
	}
	
}
