/*
 * Raises a health value on trigger entry and saves it with otro's position to PlayerPrefs on exit.
 */
using UnityEngine;

[System.Serializable]
public class puntos : MonoBehaviour
{
	public float vida;

	public float aumentar;

	public GameObject otro;

	public puntos()
	{
		vida = 20f;
		aumentar = 50f;
	}

	public virtual void OnTriggerEnter()
	{
		// From the defaults, the first entry gives 20 + 50 = 70.
		vida += aumentar;
	}

	public virtual void OnTriggerExit()
	{
		PlayerPrefs.SetFloat("vida", vida);
		// These keys are the ones guardar reads.
		PlayerPrefs.SetFloat("posX", otro.transform.position.x);
		PlayerPrefs.SetFloat("posY", otro.transform.position.y);
		PlayerPrefs.SetFloat("posZ", otro.transform.position.z);
		Debug.Log("Guardo!!");
	}
}
