/*
 * Counts evidence through aumentar, draws the count, and once it reaches 3 shows cubo and mensaje,
 * then removes this component after tiempo seconds.
 */
using UnityEngine;

public class recolectapru : MonoBehaviour {

	public float prueba;
	public float cantidad=1;
	public GameObject cubo;
	public GUIStyle boton;
	public string mensaje;
	public bool entro;
	public float tiempo;
	
	void OnGUI(){
		GUI.Box(new Rect(1000,50,150,30),"EVIDENCE:3/"+Mathf.Round(prueba),boton);
		
		if(entro){
			GUI.Label(new Rect((Screen.width - 300)/2,(Screen.height - 200)/2,300,50),mensaje,boton);
		}
	}
		
	void Update () {
		if(prueba==3){
			cubo.active=true;
			entro=true;
			// Destroying the component also stops OnGUI, which hides the message.
			Invoke("destruir",tiempo);
		}
	}		
	
	void aumentar(){
		prueba+=cantidad;
	}
	
	void destruir(){
	Destroy(this);
	}
}
