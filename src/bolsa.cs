/*
 * Plays a pickup sound and starts an animation on another object when the item is picked up.
 */
using UnityEngine;

[System.Serializable]
public class bolsa : MonoBehaviour
{
	public GameObject v;

	public string Anim;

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
		// Destroy(this) removes only this component, so the GameObject stays in the scene.
		v.animation.CrossFade(Anim);
		Destroy(this);
	}
}
