using UnityEngine;

public class destruir3 : MonoBehaviour {

public float tiempo;
public GameObject fantasma;
public GameObject cam;
	
	// Update is called once per frame
	void Update () {
		 if (!IsInvoking ("time")) Invoke ("time", tiempo);
		}
	/// <summary>
	/// Hides the ghost and sends aumentar then poner to cam.
	/// </summary>
	void time(){
	fantasma.active=false;
	cam.SendMessage("aumentar");
	cam.SendMessage("poner");
	this.enabled=false;}
}
