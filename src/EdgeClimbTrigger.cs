/*
 * Lifts the player over an edge: while the player stays in this trigger, it adds an upward
 * velocity change every physics step and holds the walker grounded and climbing, with vertical
 * input and jump cleared.
 */
using UnityEngine;

public class EdgeClimbTrigger : MonoBehaviour 
{
	private GameObject playerObj;
	public float upwardPullForce = 0.3f;

	void Start()
	{
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
	}

	void OnTriggerStay(Collider other)
	{
	FPSRigidBodyWalker controller = playerObj.GetComponent<FPSRigidBodyWalker>();

      	if(other.gameObject.tag == "Player")
	    	{
	    		playerObj.GetComponent<Rigidbody>().AddForce(new Vector3(0, upwardPullForce, 0), ForceMode.VelocityChange);
	    		controller.climbing = true;
	    		controller.noClimbingSfx = true;
	    		controller.inputY = 0;
	    		controller.grounded = true;
	    		controller.jumpBtn = false;
			}
	}
      
	void OnTriggerExit(Collider other)
	{
	FPSRigidBodyWalker controller = playerObj.GetComponent<FPSRigidBodyWalker>();

		if (other.gameObject.tag == "Player")
		{
			controller.climbing = false;
			controller.noClimbingSfx = false;
			// Switching its own collider off makes the trigger fire once, until other code enables
			// it again.
			transform.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
	}

}
