/*
 * Each frame, any touch that begins inside the boton texture activates fantasma and deactivates
 * lightObject.
 */
using UnityEngine;

public class activafantasma : MonoBehaviour {
	
	public GameObject fantasma;
	public GUITexture boton;

	public GameObject lightObject;
	
	void Update () {

		foreach(Touch touch in Input.touches){
	if(touch.phase == TouchPhase.Began&&boton.HitTest(touch.position)){	
		
		fantasma.active=true;
		lightObject.active=false;
	}	
}}
}
