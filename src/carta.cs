/*
 * PickUpItem shows the letter, hides the button and player objects, destroys one door and
 * activates a second in its place, then plays the pickup sound here.
 */
using UnityEngine;

public class carta : MonoBehaviour
{
	public GameObject player;
	public GameObject letter;
	
	public GameObject boton;

	private Transform myTransform;

	public AudioClip pickupSound;

	
	private GameObject playerObj;
	public Texture2D puertaPickupReticle;

	public GameObject door;
	public GameObject door1;
	
	
	
	void Start()
	{
		myTransform = transform;
		
	}

	private void PickUpItem()
	{
		letter.active=true;
		boton.active=false;
		player.active=false;
		Destroy(door);
		door1.active=true;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		
	
	}
	
	
}
