/*
 * Every frame, sets the scream animation to 1.5 times speed and destroys fantasma, movimiento and
 * ambiente.
 */
using UnityEngine;

public class susto : MonoBehaviour {
	public GameObject anim;
	public string scream;
	public GameObject fantasma;
	public GameObject movimiento;
	public GameObject ambiente;
	void Update () {
anim.animation[scream].speed = 1.5f;
Destroy(fantasma);
Destroy(movimiento);
Destroy(ambiente);
		}
}
