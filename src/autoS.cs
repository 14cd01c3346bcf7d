/*
 * Each frame activates the save object and destroys the cubo object.
 */
using UnityEngine;

[System.Serializable]
public class autoS : MonoBehaviour
{
	public GameObject save;

	public GameObject cubo;

	public virtual void Update()
	{
		save.active = true;
		Destroy(cubo);
	}
}
