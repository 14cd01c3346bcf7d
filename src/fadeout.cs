/*
 * Lowers the GUI texture's black overlay alpha each frame and destroys the object once alpha
 * reaches 0, which takes 10 seconds at the defaults.
 */
using UnityEngine;

public class fadeout : MonoBehaviour {
	
	public GUITexture colorInicial;
	public float velocidadFade = 0.1f;
	public float alph = 1f;
	
	// Update is called once per frame
	public void Update () {
	colorInicial.color = new Color (0f, 0f, 0f, alph);
	alph -= velocidadFade * Time.deltaTime;
	if (alph <= 0)
	{
	Destroy (gameObject);
	}
	}
}
