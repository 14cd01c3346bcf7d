/*
 * Shows text centred on screen once a trigger is entered, then removes the object.
 */
using UnityEngine;

public class mensaje : MonoBehaviour {
	
	public string text;
	public GUIStyle boton;
	public bool entro;
	public float tiempo;
	
	void OnGUI(){
		if(entro)
			{
			GUI.Label(new Rect((Screen.width-300)/2,(Screen.height-200)/2, 300, 50),text,boton);
			}
		}
		
	void OnTriggerEnter(){
		entro=true;
		Invoke("destruir",tiempo);
	}
	
	void destruir(){
		// The object goes 2 × tiempo seconds after entry: Invoke's delay plus this one.
		Destroy(gameObject,tiempo);
	}
}
