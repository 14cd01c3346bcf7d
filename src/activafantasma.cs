using UnityEngine;

public class activafantasma : MonoBehaviour {
	
	public GameObject fantasma;
	public GUITexture boton;

	public GameObject lightObject;
	
	void Update () {

		foreach(Touch ua in Input.touches){
	// Only touches that begin inside boton activate fantasma and hide the light. cuboghost enables
	// and disables this component.
	if(ua.phase == TouchPhase.Began&&boton.HitTest(ua.position)){	
		
		fantasma.active=true;
		lightObject.active=false;
	}	
}}
}
