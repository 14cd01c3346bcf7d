/*
 * Counts hora down from 100 by tiempo units per second and fires each clock stage once, guarded by
 * pri, se, ter and cuar. At 85 the first clip plays and sound shows, at 50 the second clip plays,
 * and at 25 the third plays with sonido1. At 0 the last clip plays, and on each frame from then on
 * both ghosts are destroyed and boton and sonido shown.
 */
using System;
using UnityEngine;

[Serializable]
public class timelevel1 : MonoBehaviour
{
	public float hora;
	public float tiempo;
	public GameObject fantasma;

	public GameObject fantasma1;
	public GameObject boton;
	public GameObject reloj;
	public string anim6;
	public string anim7;
	public string anim7medio;
	public string anim8;
	public GameObject sonido;
	public bool pri;
	public bool se;
	public bool ter;
	public bool cuar;
	public GameObject sound;

	public GameObject sonido1;
	public timelevel1()
	{
		this.hora = 100f;
		this.tiempo = 1f;
		this.anim6 = "manijareloj";
		this.anim7 = "manijareloj1";
		this.anim7medio = "manijareloj3";
		this.anim8 = "manijareloj4";
	}
	public virtual void Start()
	{
		pri = true;
		se = true;
		ter = true;
		cuar = true;
	}
	public virtual void Update()
	{
		// Caps hora at 100 before the decrement, so a larger value still counts from 100.
		if (hora > 100)
		{
			hora = 100;
		}
		// With tiempo 1, hora reaches 85 after 15 seconds and 0 after 100.
		hora = hora - (tiempo * Time.deltaTime);
		if (hora <= 85)
		{
			if (pri)
			{
				this.reloj.animation.CrossFade(anim6);
				pri = false;
				sound.active = true;
			}
			if (hora <= 50)
			{
				if (se)
				{
					this.reloj.animation.CrossFade(anim7);
					se = false;
				}
			}
			if (hora <= 25)
			{
				if (ter)
				{
					this.reloj.animation.CrossFade(anim7medio);
					ter = false;
					sonido1.active = true;
				}
			}
			if (hora <= 0)
			{
				if (cuar)
				{
					this.reloj.animation.CrossFade(anim8);
					cuar = false;
				}
				Destroy(fantasma);
				Destroy(fantasma1);
				boton.active = true;
				sonido.active = true;
			}
		}
	}
}
