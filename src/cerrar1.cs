/*
 * Pressing the Cerrar texture shows sonido, plays animCerrar on ventana and animBack on Cam, and
 * hides portal and boton. Lifting over the texture plays animAbrir and animGo and shows portal and
 * boton again. sonido stays shown after the lift.
 */
using System;
using UnityEngine;

[Serializable]
public class cerrar1 : MonoBehaviour
{
	public GameObject ventana;
	public string animAbrir;
	public string animCerrar;
	public GameObject Cam;
	public string animBack;
	public string animGo;

	public GUITexture Cerrar;
	public GameObject boton;

	public GameObject sonido;
	public GameObject portal;
	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Began)
			{
				if (Cerrar.HitTest(touch.position))
				{
					sonido.active = true;
					this.ventana.animation.CrossFade(animCerrar);
					portal.active = false;
					Cam.animation.CrossFade(animBack);
					boton.active = false;
				}
			}
			// A lift outside Cerrar leaves the closed state in place.
			if (touch.phase == TouchPhase.Ended)
			{
				if (Cerrar.HitTest(touch.position))
				{
					this.ventana.animation.CrossFade(animAbrir);
					portal.active = true;
					Cam.animation.CrossFade(animGo);
					boton.active = true;
				}
			}
		}
	}
}
