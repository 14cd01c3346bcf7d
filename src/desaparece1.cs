/*
 * Lowers the assigned light's intensity by velocidadFade every second.
 */
using UnityEngine;

public class desaparece1 : MonoBehaviour {
	public Light luz;
	public float velocidadFade = 0.1f;
    

    void Update()
{
  luz.intensity -= velocidadFade * Time.deltaTime;
}
}
