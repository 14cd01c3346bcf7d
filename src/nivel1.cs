/*
 * On player entry, swaps player control for a cutscene camera with lights, battery, clock and
 * sound, and activates fantasma tiempo seconds later.
 */
using UnityEngine;

public class nivel1 : MonoBehaviour {
public GameObject jugador;
public GameObject player;
public GameObject camara;
public GameObject luz;
public GameObject luces;
public GameObject bateria;
public GameObject fantasma;
public float tiempo;
public float time;
public GameObject reloj;
public GameObject sonido;
public GameObject botones;
public GameObject joy;

	void OnTriggerEnter(Collider Col){
		
		if( Col.gameObject.tag=="Player"){
			joy.active=false;
			player.SendMessage("Caminar");
		    Invoke("activar",tiempo);

		camara.active=true;
		jugador.active=false;
		player.active=false;
		luz.active=false;
		luces.active=true;
		bateria.active=true;
		reloj.active=true;
		sonido.active=true;
		botones.active=false;

		// Pending Invoke calls die with this object, so activar fires only when tiempo is less
		// than time.
		Destroy(gameObject,time);
		}
	}
	void activar(){
	fantasma.active=true;
	}
	}
