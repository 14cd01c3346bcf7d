/*
 * On pickup, removes one door object, reveals a second one, plays a sound and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class diamante : MonoBehaviour
{
	public GameObject puerta;

	public GameObject puerta1;

	private Transform myTransform;

	public AudioClip pickupSound;

	public virtual void Start()
	{
		myTransform = transform;
	}

	public virtual void PickUpItem()
	{
		Destroy(puerta);
		puerta1.active = true;
		if (pickupSound)
		{
			// PlayClipAtPoint uses a temporary audio object, so the sound keeps playing after this
			// object is destroyed.
			AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		}
		Destroy(gameObject);
	}
}
