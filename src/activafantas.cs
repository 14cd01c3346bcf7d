/*
 * When a collider tagged "fantasma" enters this trigger, fantasma is sent "activar" and "active",
 * and Sound is activated.
 */
using UnityEngine;

public class activafantas : MonoBehaviour {
	public GameObject Sound;
	public GameObject fantasma;
	public Transform myTransform;

	void OnTriggerEnter(Collider Col){
		if(Col.gameObject.tag =="fantasma"){
			fantasma.SendMessage("activar");
			fantasma.SendMessage("active");
			Sound.active=true;
		}
	}
}
