/*
 * Any trigger entry opens the save screen and removes this trigger.
 */
using UnityEngine;

[System.Serializable]
public class pasoSave : MonoBehaviour
{
	public guardar1 Salvar;

	public virtual void OnTriggerEnter()
	{
		Salvar.enabled = true;
		Destroy(gameObject);
	}
}
