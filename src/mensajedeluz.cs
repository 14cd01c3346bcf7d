/*
 * Shows mensaje centred from the first frame, then removes only this component after timepo
 * seconds, ending the label.
 */
using UnityEngine;

public class mensajedeluz : MonoBehaviour {
	
	public string mensaje;
	public GUIStyle boton;
	public bool entro;
	
	public float timepo;
	
	void  OnGUI (){
		if(entro)
			{
			GUI.Label(new Rect((Screen.width-300)/2,(Screen.height-200)/2, 300, 50),mensaje,boton);
			}
		}
		
	void  Update (){
		entro=true;
		Invoke ("destruir",timepo);
	}
	
	void  destruir (){
		Destroy(this);
	}
}
