using UnityEngine;

public class destruir1 : MonoBehaviour {

public float tiempo;
public GameObject fantasma;
	
	// Update is called once per frame
	void Update () {
		 Invoke ("time", tiempo);
		}
	void time(){
	// Hides the ghost rather than destroying it.
	fantasma.active=false;}
}
