/*
 * Keeps the bodega object active by switching it on every frame.
 */
using UnityEngine;

[System.Serializable]
public class active : MonoBehaviour
{
	public GameObject bodega;

	public virtual void Update()
	{
		bodega.active = true;
	}
}
