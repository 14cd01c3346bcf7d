/*
 * Pressing the Cerrar texture plays the closing clips on both windows and animBack on Cam, hides
 * portal and boton and shows sonido. Lifting the touch over the texture reverses each step with
 * the opening clips, animGo, portal and boton shown and sonido hidden, so the closed state lasts
 * only while the finger is held.
 */
using System;
using UnityEngine;

[Serializable]
public class cerrar : MonoBehaviour
{
	public GameObject ventana;
	public GameObject ventana1;
	public string animAbrir;
	public string animCerrar;
	public string animOpen;
	public string animClose;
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
					portal.active = false;
					this.ventana.animation.CrossFade(animCerrar);
					this.ventana1.animation.CrossFade(animClose);
					Cam.animation.CrossFade(animBack);
					boton.active = false;
					sonido.active = true;
				}
			}
			// Checked apart from Began: if the touch lifts outside Cerrar, nothing is restored.
			if (touch.phase == TouchPhase.Ended)
			{
				if (Cerrar.HitTest(touch.position))
				{
					portal.active = true;
					this.ventana.animation.CrossFade(animAbrir);
					this.ventana1.animation.CrossFade(animOpen);
					Cam.animation.CrossFade(animGo);
					boton.active = true;
					sonido.active = false;
				}
			}
		}
	}
}
