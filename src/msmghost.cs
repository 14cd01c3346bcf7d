/*
 * While a "fantasma"-tagged collider stays in this trigger, ghost gets "quitar" each physics step.
 */
using UnityEngine;

public class msmghost : MonoBehaviour {
	public GameObject ghost;

	void OnTriggerStay (Collider Col) {
		if(Col.gameObject.tag =="fantasma")
		ghost.SendMessage("quitar");
	}
}
