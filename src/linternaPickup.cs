/*
 * Gates the switch behind this pickup: Start disables the interrupPickup and mensaje components
 * and hides the button, and PickUpItem enables them, destroys msm and, if removeOnUse is set, this
 * object.
 */
using UnityEngine;

[AddComponentMenu("Pickups/luz Pickup Item")]

public class linternaPickup : MonoBehaviour
{
	private Transform myTransform;
	
	public GameObject boton;
	public interrupPickup interruptor;
	public mensajedeluz mensaje;
	public GameObject msm;
	
	public AudioClip pickupSound;
	
	public bool removeOnUse = true;
	
	void Start()
	{
		interruptor.enabled = false;
		boton.active = false;
		mensaje.enabled = false;
		myTransform = transform;
	}

	private void PickUpItem()
	{
		mensaje.enabled = true;
		boton.active = true;
		interruptor.enabled = true;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		Destroy(msm);
		if (removeOnUse) Destroy(gameObject);
	}
	

	
}
