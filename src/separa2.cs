/*
 * On Player entry, shows cubo and destroys the yo object, usually this trigger.
 */
using UnityEngine;

[System.Serializable]
public class separa2 : MonoBehaviour
{
	public GameObject cubo;

	public GameObject yo;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			cubo.active = true;
			Destroy(yo);
		}
	}
}
