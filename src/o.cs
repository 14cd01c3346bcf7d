/*
 * Player trigger that swaps the player objects for a camera view, turns on the battery, clock and
 * sound objects, hides the controls, then removes itself after time seconds.
 */
using UnityEngine;

[System.Serializable]
public class o : MonoBehaviour
{
	public GameObject jugador;

	public GameObject player;

	public GameObject camara;

	public GameObject bateria;

	public float time;

	public GameObject reloj;

	public GameObject sonido;

	public GameObject botones;

	public GameObject joy;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			jugador.active = false;
			player.active = false;
			bateria.active = true;
			reloj.active = true;
			camara.active = true;
			sonido.active = true;
			joy.active = false;
			botones.active = false;
			Destroy(gameObject, time);
		}
	}
}
