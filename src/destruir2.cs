using UnityEngine;

public class destruir2 : MonoBehaviour {

public float tiempo;
public GameObject fantasma;
public GameObject cam;
public GameObject ener;
	
	// Update is called once per frame
	void Update () {
		 if (!IsInvoking ("time")) Invoke ("time", tiempo);
		}
	/// <summary>
	/// Hides the ghost, sends aumentar and a battery refill, then stops updating.
	/// </summary>
	void time(){
	fantasma.active=false;
	cam.SendMessage("aumentar");
	ener.SendMessage("suma");
	this.enabled=false;}
}
