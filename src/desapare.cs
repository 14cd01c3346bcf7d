/*
 * Fades an object's material out, then lets activar fade it back in. Alpha starts at 1, so fading
 * out begins after the first frame and runs until alpha reaches 0. When activar's fade-in brings
 * alpha back to 1, fading out starts again.
 */
using System;
using UnityEngine;

[Serializable]
public class desapare : MonoBehaviour
{
	public Material colorInicial;
	public float velocidadFade;
	public bool detener;
	public bool aumentar;
	public float alph;
	public float R;
	public float B;
	public float Y;

	public desapare ()
	{
		velocidadFade = 0.1f;
		alph = 1f;
		R = 1f;
		B = 1f;
		Y = 1f;
	}

	public void  Start ()
	{
		detener = true;
		aumentar = false;
	}

	public void  Update ()
	{
		if (!detener) {
			gameObject.renderer.material = colorInicial;
			colorInicial.color = new Color (R, B, Y, alph);
			alph -= velocidadFade * Time.deltaTime;
			R -= velocidadFade * Time.deltaTime;
			B -= velocidadFade * Time.deltaTime;
			Y -= velocidadFade * Time.deltaTime;
		}

		if (aumentar) {
			gameObject.renderer.material = colorInicial;
			colorInicial.color = new Color (R, B, Y, alph);
			alph += velocidadFade * Time.deltaTime;
			R += velocidadFade * Time.deltaTime;
			B += velocidadFade * Time.deltaTime;
			Y += velocidadFade * Time.deltaTime;
		}
		// Full alpha ends a fade-in and starts a fade-out; because alph starts at 1, this happens
		// on the very first frame.
		if (alph >= 1) {
			aumentar = false;
			detener = false;
		}
		// At alpha 0 the fade-out stops, and only activar starts the colour moving again.
		if (alph <= 0)
			detener = true;

	}

	public void  activar ()
	{
		aumentar = true;

	}
}
