/*
 * Each frame tests every touch against the next GUI texture; a hit swaps the menu objects for the
 * player, save script and buttons, then removes this object.
 */
using UnityEngine;

public class ArturoCheckpointTouch : MonoBehaviour {
public GameObject camara;
public GameObject bateria;
public GameObject jugador;
public GameObject player;
public GUITexture next;
public GameObject sonido;
public guardar1 save;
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
	save.enabled =true;
	// posicion1's Arturo raises nivel, which places the player.
	posicion.SendMessage("Arturo");
	botones.active =true;
	Destroy (borrar);
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
