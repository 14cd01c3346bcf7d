/*
 * Shows mensaje while a ray forward from this object, up to distancia, hits an object named Msm.
 */
using UnityEngine;

public class traductor : MonoBehaviour {
public string mensaje;
public GUIStyle boton;
public bool entro;
public float distancia=10;

	void OnGUI(){
		if(entro){
			GUI.Label(new Rect((Screen.width - 300)/2,(Screen.height - 200)/2,300,50),mensaje,boton);
		}
	}

	void Start(){
	entro= false;
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		
		// When the ray hits nothing, entro keeps its last value.
		if (Physics.Raycast(transform.position, transform.forward, out hit, distancia)) {
			if (hit.collider.gameObject.name == "Msm"){
				entro=true;
				}
			else
				entro=false;
			}
		}
	
}
