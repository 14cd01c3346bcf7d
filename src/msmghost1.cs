/*
 * While a "fantasma"-tagged collider stays in this trigger, ghost gets "resta" each physics step.
 */
using UnityEngine;

public class msmghost1 : MonoBehaviour {
	public GameObject ghost;

	void OnTriggerStay (Collider Col) {
		if(Col.gameObject.tag =="fantasma")
		ghost.SendMessage("resta");
	}
}
