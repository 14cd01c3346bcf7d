/*
 * On a touch over next, removes the menu camera, hides the battery, enables the player, save
 * script, control and cubo, swaps puerta for puerta1 and sends Galia to posicion before destroying
 * itself.
 */
using UnityEngine;

public class GaliaCheckpointTouch : MonoBehaviour {
public GameObject camara;
public GameObject bateria;
public GameObject jugador;
public GameObject player;
public GUITexture next;
public GameObject puerta;
public GameObject puerta1;
public GameObject sonido;
public GameObject posicion;
public GameObject botones;
public GameObject control;
public guardar1 save;
public GameObject cubo;
	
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
	// guardar1 is a component, so it is enabled rather than activated.
	save.enabled =true;
	control.active=true;
	posicion.SendMessage("Galia");
	cubo.active=true;
	Destroy (botones);
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
