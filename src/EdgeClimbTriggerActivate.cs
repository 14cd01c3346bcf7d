/*
 * Enables the assigned box collider whenever any collider enters, without checking its tag.
 */
using UnityEngine;

public class EdgeClimbTriggerActivate : MonoBehaviour 
{
	public BoxCollider triggerToActivate;
	void OnTriggerEnter(Collider other)
	{
		triggerToActivate.enabled = true;
	}
}
