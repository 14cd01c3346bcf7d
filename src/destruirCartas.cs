/*
 * Destroys both the cartas and objetos objects on the first Update.
 */
using UnityEngine;

[System.Serializable]
public class destruirCartas : MonoBehaviour
{
	public GameObject cartas;

	public GameObject objetos;

	public virtual void Update()
	{
		Destroy(cartas);
		Destroy(objetos);
	}
}
