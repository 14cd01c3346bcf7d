/*
 * On pickup, plays an optional sound and activates the diamante object.
 */
using UnityEngine;

[System.Serializable]
public class taza : MonoBehaviour
{
	public GameObject diamante;

	private Transform myTransform;

	public AudioClip pickupSound;

	public virtual void Start()
	{
		myTransform = transform;
	}

	public virtual void PickUpItem()
	{
		if (pickupSound)
		{
			AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
		}
		// This object is not destroyed, so later pickups replay the sound.
		diamante.active = true;
	}
}
