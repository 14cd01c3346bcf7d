/*
 * At start, reads the health and position values that puntos stores, then logs a message.
 */
using UnityEngine;

[System.Serializable]
public class guardar : MonoBehaviour
{
	public virtual void Start()
	{
		PlayerPrefs.GetFloat("vida");
		PlayerPrefs.GetFloat("posX");
		PlayerPrefs.GetFloat("posY");
		PlayerPrefs.GetFloat("posZ");
		Debug.Log("Cargo!!");
	}
}
