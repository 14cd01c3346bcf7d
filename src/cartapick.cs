/*
 * PickUpItem shows the carta and card objects, hides the player object and button, and plays the
 * pickup sound at this position.
 */
using UnityEngine;

public class cartapick : MonoBehaviour
{
	public GameObject player;
	public GameObject carta;
	public GameObject boton;
	
	private Transform myTransform;


	public AudioClip pickupSound;


	private GameObject playerObj;
	public Texture2D puertaPickupReticle;
	
	
	public GameObject card;
	
	void Start()
	{
		myTransform = transform;
		// The lookup needs a main camera that carries CameraKick, or Start throws.
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
	}
	
	
	private void PickUpItem()
	{
		
		this.carta.active=true;
				player.active=false;
		
		
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		
		card.active=true;
		boton.active=false;
		
	}
	
}
