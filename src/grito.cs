/*
 * Each frame schedules activar to run tiempo seconds later, which turns on sonido.
 */
using UnityEngine;

[System.Serializable]
public class grito : MonoBehaviour
{
	public GameObject sonido;

	public float tiempo;

	public virtual void Update()
	{
		Invoke("activar", tiempo);
	}

	public virtual void activar()
	{
		sonido.active = true;
	}
}
