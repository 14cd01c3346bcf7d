using UnityEngine;

public class muerte : MonoBehaviour {
	
	
		
		public GameObject fantasma;
		
		
		public GameObject lightObject;
		
		void Update () {
		foreach(Touch ua in Input.touches){
		// Any touch that starts anywhere on the screen activates fantasma and turns the light off.
		if(ua.phase == TouchPhase.Began){	
			
			fantasma.active=true;
			lightObject.active=false;
		}	
	}}
}
