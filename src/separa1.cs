/*
 * On Player entry, shows cubo and deactivates this trigger object, so it fires once.
 */
using UnityEngine;

[System.Serializable]
public class separa1 : MonoBehaviour
{
	public GameObject cubo;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			cubo.active = true;
			gameObject.active = false;
		}
	}
}
