/*
 * Opens a window on tap and shuts it again after a delay. A touch that ends over an object named
 * ventana1 crossfades both animators and starts a timer. Later frames play the reverse clips once
 * the timer has run out.
 */
using UnityEngine;

[System.Serializable]
public class ventana1 : MonoBehaviour
{
	public GameObject anim;

	public string animAbrir;

	public string animCerrar;

	public GameObject anim1;

	public string animOpen;

	public string animClose;

	/// <summary>
	/// Raycast output kept as a field and overwritten on every tap.
	/// </summary>
	public RaycastHit hit;

	public AudioClip pickupSound;

	public Transform myTransform;

	public float timeclosewindow;

	private float tiempocerrado;

	public bool abierto;

	public ventana1()
	{
		animAbrir = "ventanaOpen";
		animCerrar = "ventanaCerrar";
	}

	public virtual void Start()
	{
		myTransform = transform;
		abierto = false;
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			Ray ray;
			// Only the first touch, and only when it ends, counts as a tap.
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				if (Physics.Raycast(ray, out hit) && hit.transform.name == "ventana1")
				{
					anim.animation.CrossFade(animCerrar);
					anim1.animation.CrossFade(animOpen);
					abierto = true;
					// For timeclosewindow 3 and a tap at time 10, the window closes on the first
					// frame after 13. Another tap before that pushes the deadline back.
					tiempocerrado = Time.time + timeclosewindow;
					if (pickupSound)
					{
						AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
					}
				}
			}
		}
		// abierto keeps the close clips from being replayed every frame after the deadline.
		if (Time.time > tiempocerrado && abierto)
		{
			anim.animation.CrossFade(animAbrir);
			anim1.animation.CrossFade(animClose);
			abierto = false;
		}
	}
}
