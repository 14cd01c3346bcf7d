/*
 * Fades a black material in by raising its alpha over time, then destroys the object.
 */
using UnityEngine;

[System.Serializable]
public class fade : MonoBehaviour
{
	public Material colorInicial;

	public float velocidadFade;

	public float alph;

	public fade()
	{
		velocidadFade = 0.1f;
	}

	public virtual void Update()
	{
		gameObject.renderer.material = colorInicial;
		colorInicial.color = new Color(0f, 0f, 0f, alph);
		// The rise is per second of scaled game time: from 0 at 0.1 it reaches 4 after 40 seconds.
		alph += velocidadFade * Time.deltaTime;
		if (alph >= 4f)
		{
			Destroy(gameObject);
		}
	}
}
