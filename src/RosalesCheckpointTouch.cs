/*
 * On a touch over next, destroys the menu camera, battery, borrar and sound, enables the player,
 * save script, cubo and buttons, then destroys itself.
 */
using UnityEngine;

public class RosalesCheckpointTouch : MonoBehaviour {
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
public GameObject cubo;
	
	// Update is called once per frame
	void Update () {
	for (int i=0; i<Input.touchCount; i++) {
		if(next.HitTest(Input.GetTouch(i).position) ){
	Destroy (camara);
	Destroy (bateria);
	player.active=true;
	jugador.active=true;
	save.enabled =true;
	cubo.active = true;
	// posicion2's Rosales raises nivel, which places the player there.
	posicion.SendMessage("Rosales");
	botones.active =true;
	Destroy (borrar);
	Destroy (sonido);
        Destroy (gameObject);  
        }
		}
	}
}
