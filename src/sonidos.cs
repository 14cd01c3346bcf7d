/*
 * Each frame schedules desactivar tiempo seconds later; the first call that runs hides sonido.
 */
using System;
using UnityEngine;

[Serializable]
public class sonidos : MonoBehaviour
{
	public GameObject sonido;
	public float tiempo;
	public virtual void Update()
	{
		Invoke("desactivar", tiempo);
	}
	public virtual void desactivar()
	{
		sonido.active = false;
	}
}
