/*
 * Plays an optional pickup sound at the item's position, then removes the whole item object.
 */
using UnityEngine;

[System.Serializable]
public class diamante1 : MonoBehaviour
{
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
		Destroy(gameObject);
	}
}
