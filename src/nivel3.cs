/*
 * Like nivel1 minus the light changes: player entry hands control to the cutscene camera and
 * activates fantasma tiempo seconds later.
 */
using UnityEngine;

public class nivel3 : MonoBehaviour {
public GameObject jugador;
public GameObject player;
public GameObject camara;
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
		bateria.active=true;
		reloj.active=true;
		sonido.active=true;
		botones.active=false;

		// If time is shorter than tiempo, the pending activar is lost when this object is
		// destroyed.
		Destroy(gameObject,time);
		}
	}
	void activar(){
	fantasma.active=true;}
	}
