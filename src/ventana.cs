using System;
using UnityEngine;

[Serializable]
public class ventana : MonoBehaviour
{
	public GameObject anim;
	public string animAbrir;
	public string animCerrar;
	public GameObject anim1;
	public string animOpen;
	public string animClose;
	public RaycastHit hit;
	//Sound FX
	public AudioClip pickupSound; //Sound player when picked up
	//Define other objects
	public Transform myTransform; //Stored transform component of attached game object
	public float timeclosewindow;
	private float tiempocerrado;
	public bool abierto;
	public ventana()
	{
		this.animAbrir = "ventanaOpen";
		this.animCerrar = "ventanaCerrar";
	}
	public virtual void Start()
	{
		myTransform = transform;
		abierto = false;
	}
	public virtual void PickUpItem()
	{
		anim.animation.CrossFade(animCerrar);
		anim1.animation.CrossFade(animClose);
		abierto = true;
		//tiempo que se espera hasta cerrarla
		tiempocerrado = Time.time + timeclosewindow;
		if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
	}
	public virtual void Update()
	{
		if (Time.time > tiempocerrado)
		{
			if (abierto)
			{
				anim.animation.CrossFade(animAbrir);
				anim1.animation.CrossFade(animOpen);
				abierto = false;
			}
		}
	}
}
