/*
 * Fades an object in by assigning colorInicial as its material and raising that colour's alpha and
 * R, B and Y values each frame until alpha reaches 1.
 */
using System;
using UnityEngine;

[Serializable]
public class aparece : MonoBehaviour
{
	public Material colorInicial;
	public float velocidadFade;
	public bool aumentar;
	public float alph;
	public float R;
	public float B;
	public float Y;

	public aparece ()
	{
		velocidadFade = 0.1f;
		alph = 0f;
		R = 1f;
		B = 1f;
		Y = 1f;
	}

	public void  Start ()
	{
		aumentar = true;
	}

	public void  Update ()
	{
		if (aumentar) {
			gameObject.renderer.material = colorInicial;
			colorInicial.color = new Color (R, B, Y, alph);
			// With velocidadFade at 0.1, alpha climbs 0.1 per second, so the fade-in takes about
			// ten seconds.
			alph += velocidadFade * Time.deltaTime;
			R += velocidadFade * Time.deltaTime;
			B += velocidadFade * Time.deltaTime;
			Y += velocidadFade * Time.deltaTime;
		}
		
		if (alph >= 1)
			aumentar = false;
	}
}
