/*
 * On player entry, activates fantasma and destroys this trigger so it fires once.
 */
using UnityEngine;

public class nivel2 : MonoBehaviour {
public GameObject fantasma;


	void  OnTriggerEnter (Collider Col){
	if(Col.gameObject.tag=="Player"){
	    
		fantasma.active = true;
		
		Destroy (gameObject);
		}
	}

	}
