using System;
using UnityEngine;

[Serializable]
public class linternaEscri : MonoBehaviour
{
	public GUITexture linterna;
	public Light luz;
	//Define other objects
	public Transform myTransform; //Stored transform component of attached game object
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up

	public virtual void Start()
	{
		myTransform = transform;
		luz.enabled = false;
	}

	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				if (linterna.HitTest(touch.position))
				{
					luz.enabled = true;
					if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
				}
			}
			if (touch.phase == TouchPhase.Ended)
			{
				if (linterna.HitTest(touch.position))
				{
					if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
					luz.enabled = false;
				}
			}
		}
	}
}
