/*
 * Pressing the s key sends PickUpItem to Cam, then shows Wind and hides boton in the same frame.
 */
using System;
using UnityEngine;

[Serializable]
public class BackWindR1 : MonoBehaviour
{
	public GameObject Cam;
	public GUITexture Back;
	public GameObject Wind;
	public GameObject boton;
	public virtual void Update()
	{
		if (Input.GetKeyDown("s"))
		{
			Cam.gameObject.SendMessage("PickUpItem");
			Wind.active = true;
			boton.active = false;
		}
	}
}
