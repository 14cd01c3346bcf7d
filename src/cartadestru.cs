/*
 * Destroys the carta object on this component's first Update.
 */
using UnityEngine;

[System.Serializable]
public class cartadestru : MonoBehaviour
{
	public GameObject carta;

	public virtual void Update()
	{
		Destroy(carta);
	}
}
