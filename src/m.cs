/*
 * Player trigger that reveals fantasma at once, turns off player control and the on-screen
 * controls, then removes itself after time seconds.
 */
using UnityEngine;

[System.Serializable]
public class m : MonoBehaviour
{
	public GameObject jugador;

	public GameObject player;

	public GameObject botones;

	public GameObject fantasma;

	public GameObject joy;

	public float time;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			fantasma.active = true;
			jugador.active = false;
			botones.active = false;
			joy.active = false;
			player.active = false;
			Destroy(gameObject, time);
		}
	}
}
