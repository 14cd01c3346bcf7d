/*
 * Keeps a light and a ghost object hidden from Start, then turns both on with the pickup sound
 * each time PickUpItem runs.
 */
using UnityEngine;

[AddComponentMenu("Pickups/interrup Pickup")]

public class interrupPickup : MonoBehaviour
{
	private GameObject playerObj;
	private Transform myTransform;
	
	public GameObject luz;
	public GameObject fantasma;
	
	public AudioClip pickupSound;
	public Texture2D interrupPickupReticle;
	
	public bool removeOnUse = true;

	
	void Start()
	{
		fantasma.active=false;
		luz.active=false;
		myTransform = transform;
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
		
	}
	
	
	private void PickUpItem()
	{
			// Repeated calls replay the sound but change nothing else.
			if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
			luz.active=true;
			fantasma.active=true;

	}
	
}
