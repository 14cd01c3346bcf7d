/*
 * Player trigger that hands view to camara, hides player controls and removes itself after time
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class n : MonoBehaviour
{
	public GameObject jugador;

	public GameObject camara;

	public float time;

	public GameObject botones;

	public GameObject joy;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			jugador.active = false;
			camara.active = true;
			botones.active = false;
			joy.active = false;
			Destroy(gameObject, time);
		}
	}
}
