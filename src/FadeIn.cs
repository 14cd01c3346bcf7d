/*
 * Raises the GUI texture's black overlay alpha each frame and destroys the object once alpha
 * reaches 4, which takes 40 seconds at the defaults.
 */
using UnityEngine;

public class FadeIn : MonoBehaviour {
	
	public GUITexture colorInicial;
	public float alph = 0f;
	public float velocidadFade = 0.1f;
	
	// Update is called once per frame
	public void Update () {
	colorInicial.color = new Color (0f, 0f, 0f, alph);
	alph += velocidadFade * Time.deltaTime;
	if (alph >= 4)
	{
	Destroy (gameObject);
	}
	}
}
