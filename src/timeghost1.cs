/*
 * tiempo is lowered by resta, raised by aumenta and reset by poner, and capped at 100 each frame;
 * below 0, fantasma is activated.
 */
using UnityEngine;

public class timeghost1 : MonoBehaviour {
	
	public 	float tiempo=100;
	public GameObject fantasma;
	public float restar=2;
	public float sumar=15;
	void Update () {
		if(tiempo>100)tiempo =100;
		if(tiempo<0)fantasma.active =true;
		
	}
	
	void resta () {
		tiempo-=restar;
	}
	
	void aumenta () {
		tiempo+=sumar;
	}
	
	void poner () {
		tiempo=100;
	}
}
