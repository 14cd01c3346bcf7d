/*
 * Each frame tests every touch against next; a hit destroys the menu objects, activates the
 * player, save object and buttons, and destroys this object.
 */
using UnityEngine;

public class ClearSaveTouch : MonoBehaviour {
public GameObject camara;
public GameObject bateria;
public GameObject jugador;
public GameObject player;
public GUITexture next;
public GameObject sonido;
public GameObject save;
public GameObject posicion;
public GameObject botones;
public GameObject borrar;
	
	// Update is called once per frame
	void Update () {
	for (int i=0; i<Input.touchCount; i++) {
		if(next.HitTest(Input.GetTouch(i).position) ){
	Destroy (camara);
	Destroy (bateria);
	player.active=true;
	jugador.active=true;
	save.active =true;
	// posicion's Carlos adds adicion to nivel, moving the player.
	posicion.SendMessage("Carlos");
	botones.active =true;
	Destroy (borrar);
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
