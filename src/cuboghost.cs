/*
 * Enables ghostActivator while a "fantasma"-tagged collider is inside this trigger, raising
 * ghost's volume on entry and lowering it on exit.
 */
using UnityEngine;

public class cuboghost : MonoBehaviour {
	public activafantasma ghostActivator;
	
	public GameObject ghost;
	public float aumento;
	public float resto;
	
	void Start () {
		ghostActivator.enabled=false;
		ghost.audio.volume=0;
	}
	void OnTriggerEnter (Collider Col) {
		if(Col.gameObject.tag =="fantasma"){
		ghostActivator.enabled=true;
		ghost.audio.volume+=aumento;}
		else ghostActivator.enabled=false;
	}
	void OnTriggerExit (Collider Col) {
		if(Col.gameObject.tag =="fantasma"){
		ghostActivator.enabled=false;
		ghost.audio.volume-=resto;}
	}
}
