/*
 * A touch lifting off over the Cam texture disables the fin component, hides linterna, portal,
 * ventana and boton, shows sonido, mutes the ghost audio, turns luz on and sends a message to
 * silla, all in one frame.
 */
using System;
using UnityEngine;

[Serializable]
public class WindR1 : MonoBehaviour
{
	public GameObject silla;
	public GameObject boton;
	public GameObject ventana;
	public GUITexture Cam;

	public GameObject sonido;
	public GameObject portal;

	public GameObject ghost;
	public activafantasma fin;
	public Light luz;
	public GameObject linterna;
	public virtual void Start()
	{
		// sonido starts hidden so that only the tap shows it.
		sonido.active = false;
	}
	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Ended)
			{
				if (Cam.HitTest(touch.position))
				{
					fin.enabled = false;
					linterna.active = false;
					portal.active = false;
					this.ventana.active = false;
					sonido.active = true;
					silla.SendMessage("Puta");
					ghost.audio.volume = 0;
					luz.enabled = true;
					boton.active = false;
				}
			}
		}
	}
}
