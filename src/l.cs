/*
 * Player trigger that switches from player control to a camera sequence, shows extra objects and
 * reveals fantasma after a delay.
 */
using UnityEngine;

[System.Serializable]
public class l : MonoBehaviour
{
	public GameObject jugador;

	public GameObject player;

	public GameObject camara;

	public GameObject bateria;

	public GameObject fantasma;

	public float tiempo;

	public float time;

	public GameObject reloj;

	public GameObject sonido;

	public GameObject botones;

	public GameObject joy;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			joy.active = false;
			// Caminar is sent before player is deactivated below.
			player.SendMessage("Caminar");
			Invoke("activar", tiempo);
			camara.active = true;
			jugador.active = false;
			player.active = false;
			bateria.active = true;
			reloj.active = true;
			sonido.active = true;
			botones.active = false;
			// Destroying this object drops the pending Invoke, so fantasma appears only if tiempo
			// is shorter than time.
			Destroy(gameObject, time);
		}
	}

	public virtual void activar()
	{
		fantasma.active = true;
	}
}
