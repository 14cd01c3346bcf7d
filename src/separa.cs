/*
 * Hides the cubo object when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class separa : MonoBehaviour
{
	public GameObject cubo;

	public virtual void OnTriggerEnter(Collider Col)
	{
		if (Col.gameObject.tag == "Player")
		{
			cubo.active = false;
		}
	}
}
