/*
 * On a touch over next, removes the menu camera, hides the battery, enables the player and save
 * object, and swaps puerta for puerta1 before destroying itself.
 */
using UnityEngine;

public class DoorUnlockTouch : MonoBehaviour {
public GameObject camara;
public GameObject bateria;
public GameObject jugador;
public GameObject player;
public GUITexture next;
public GameObject puerta;
public GameObject puerta1;
public GameObject sonido;
public GameObject save;
public GameObject posicion;
public GameObject botones;
	
	// Update is called once per frame
	void Update () {
	for (int i=0; i<Input.touchCount; i++) {
		if(next.HitTest(Input.GetTouch(i).position) ){
	Destroy (camara);
	bateria.active=false;
	player.active=true;
	jugador.active=true;
	Destroy (puerta);
	puerta1.active =true;
	save.active =true;
	posicion.SendMessage("Carlos");
	// Unlike the checkpoint scripts, the buttons are destroyed here, not shown.
	Destroy (botones);
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
