/*
 * Pressing the Cerrar texture shows sonido, hides portal and boton and plays animBack on Cam.
 * Lifting over the texture shows portal and boton and plays animGo, while sonido stays shown.
 */
using System;
using UnityEngine;

[Serializable]
public class cerrar2 : MonoBehaviour
{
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
					portal.active = false;
					Cam.animation.CrossFade(animBack);
					boton.active = false;
				}
			}
			// A lift outside Cerrar restores nothing.
			if (touch.phase == TouchPhase.Ended)
			{
				if (Cerrar.HitTest(touch.position))
				{
					portal.active = true;
					Cam.animation.CrossFade(animGo);
					boton.active = true;
				}
			}
		}
	}
}
