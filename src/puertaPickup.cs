/*
 * PickUpItem shows the carta object, hides the button and player objects, and plays the pickup
 * sound, while Start caches this transform and the player object from CameraKick.
 */
using UnityEngine;

public class puertaPickup : MonoBehaviour
{
	public GameObject player;
	public GameObject carta;
	
	public GameObject boton;

	private Transform myTransform;

	public AudioClip pickupSound;

	
	private GameObject playerObj;
	public Texture2D puertaPickupReticle;
	
	
	
	void Start()
	{
		myTransform = transform;
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
	}
	
	
	private void PickUpItem()
	{
		this.carta.active=true;
		boton.active=false;
		player.active=false;
		
		
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		
		
	}
	
}
