/*
 * Toggles between the main camera view and a map view when a touch ends on boton, with mira
 * recording which view is current.
 */
using UnityEngine;
public class avanza : MonoBehaviour {
public GameObject linterna;
public batteryPower batt;
public Camera camaraPrin;
public GameObject Map;
public GameObject luz;
public bool mira;
public GUITexture boton;
public GameObject mover;

	
	/// <summary>
	/// Starts in camera view with the map, its light and battery drain off.
	/// </summary>
	void Start(){
		camaraPrin.enabled =true;
		Map.active=false;
		luz.active=false;
	    mira=true;
		batt.enabled=false;
	}
	// Update is called once per frame
	void Update () {
		foreach(Touch t in Input.touches){
			if (t.phase == TouchPhase.Ended)
			if (boton.HitTest (t.position) ){
				if (mira == true){
				Map.active=true;
					camaraPrin.enabled =false;
					luz.active=true;
					// Battery drain is turned on with the map and off again when it closes.
					batt.enabled=true;
					linterna.active=false;
					mover.active=false;
					mira=false;
					}
				else{
					camaraPrin.enabled =true;
					Map.active=false;
					luz.active=false;
					batt.enabled=false;
					linterna.active=true;
					mover.active=true;
					mira=true;
					}
				}
		}
	}
}
