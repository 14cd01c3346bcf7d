/*
 * Every frame, any touch beginning anywhere on screen activates fantasma and deactivates
 * lightObject.
 */
using UnityEngine;

public class muerte : MonoBehaviour {
	
	
		
		public GameObject fantasma;
		
		
		public GameObject lightObject;
		
		void Update () {
		foreach(Touch touch in Input.touches){
		if(touch.phase == TouchPhase.Began){	
			
			fantasma.active=true;
			lightObject.active=false;
		}	
	}}
}
