/*
 * Entering the trigger shows Back, portal and linterna and sends aumenta to time. Leaving hides
 * only Back.
 */
using System;
using UnityEngine;

[Serializable]
public class actBAck2 : MonoBehaviour
{
	public GameObject Back;

	public GameObject portal;
	public GameObject linterna;
	public GameObject time;
	public virtual void Start()
	{
		// Back and portal stay hidden until the first entry.
		Back.active = false;
		portal.active = false;
	}

	public virtual void OnTriggerEnter()
	{
		Back.active = true;
		portal.active = true;
		this.linterna.active = true;
		time.SendMessage("aumenta");
	}
	public virtual void OnTriggerExit()
	{
		Back.active = false;
	}
}
