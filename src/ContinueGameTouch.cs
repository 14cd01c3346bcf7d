/*
 * Each frame tests every touch against next; a hit replaces the menu camera, battery and light
 * with the player, cubo, joystick, second light and buttons, and removes this object.
 */
using UnityEngine;

public class ContinueGameTouch : MonoBehaviour {
public GameObject camara;
public GameObject bateria;
public GameObject jugador;
public GameObject player;
public GUITexture next;
public GameObject sonido;
public GameObject joy;
public GameObject posicion;
public GameObject botones;
public GameObject luz;
public GameObject luz1;
public guardar1 save;
public GameObject cubo;

	
	// Update is called once per frame
	void Update () {
	for (int i=0; i<Input.touchCount; i++) {
		if(next.HitTest(Input.GetTouch(i).position) ){
	Destroy (camara);
	Destroy (bateria);
	player.active=true;
	cubo.active =true;
	jugador.active=true;
	save.enabled=true;
	// Carlos raises nivel in posicion, placing the player.
	posicion.SendMessage("Carlos");
	botones.active =true;
	joy.active =true;
	Destroy (luz);
	luz1.active=true;
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
