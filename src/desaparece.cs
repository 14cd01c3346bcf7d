/*
 * Each frame, it assigns the material to the renderer and sets its colour with a falling alpha.
 * The object is destroyed once alpha reaches 0, which takes 10 seconds at the defaults.
 */
using UnityEngine;

public class desaparece : MonoBehaviour {
	
	public Material colorInicial;
	public float velocidadFade = 0.1f;
	public float alph = 1f;
	public float R = 25f;
	public float B = 25f;
	public float Y = 25f;
	
	// Update is called once per frame
	public void Update () {
	gameObject.renderer.material = colorInicial; 
	colorInicial.color = new Color (R, B, Y, alph);
	alph -= velocidadFade * Time.deltaTime;
	if (alph <= 0)
	{
	Destroy (gameObject);
	}
	}
}
