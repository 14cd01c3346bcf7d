/*
 * Fades the material's colour and alpha down by velocidadFade per second until alpha reaches 0;
 * the active message fades it back up to 1.
 */
using UnityEngine;

public class desapare1 : MonoBehaviour {
	public Material colorInicial;
 	public float velocidadFade=0.1f;
 	public bool detener;
 	public bool aumentar;
	public float alph =1;
	public float red =1;
	public float blue =1;
	public float yellow =1;
	void Start () {
		detener = true;
		aumentar = false;
	}
	
	// Update is called once per frame
	void Update () {
	if(detener==false){
	
	gameObject.renderer.material = colorInicial;
		colorInicial.color= new Color(red,blue,yellow,alph);
		alph -=velocidadFade*Time.deltaTime;
		red -=velocidadFade*Time.deltaTime;
		blue -=velocidadFade*Time.deltaTime;
		yellow-=velocidadFade*Time.deltaTime;
	}
	
	
	
	if(aumentar==true){
	gameObject.renderer.material = colorInicial;
		colorInicial.color= new Color(red,blue,yellow,alph);
		alph +=velocidadFade*Time.deltaTime;
		red +=velocidadFade*Time.deltaTime;
		blue +=velocidadFade*Time.deltaTime;
		yellow +=velocidadFade*Time.deltaTime;
	}
	// Alpha starts at 1, so this fires on the first frame and the fade-out begins despite Start;
	// at 0.1 per second it takes ten seconds.
	if(alph>=1){aumentar = false;detener=false;}
	
	
	if(alph<=0)detener=true;	
	}
	
	void active () {
		aumentar = true;
	}
}
