/*
 * Entering the trigger shows Back, portal, boton and linterna, hides msm and sends aumentar to
 * time. Leaving hides only Back, so the rest stay shown.
 */
using System;
using UnityEngine;

[Serializable]
public class actBAck : MonoBehaviour
{
	public GameObject Back;
	public GameObject boton;
	public GameObject portal;
	public GameObject msm;
	public GameObject time;
	public GameObject linterna;
	public virtual void Start()
	{
		// Hides Back, boton and portal until the first trigger entry.
		Back.active = false;
		boton.active = false;
		portal.active = false;
	}

	public virtual void OnTriggerEnter()
	{
		this.linterna.active = true;
		Back.active = true;
		portal.active = true;
		boton.active = true;
		time.SendMessage("aumentar");
		msm.active = false;
	}
	public virtual void OnTriggerExit()
	{
		Back.active = false;
	}
}
