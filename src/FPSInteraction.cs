/*
 * Pushes non-kinematic rigidbodies that the character controller walks into, setting their
 * horizontal velocity to the move direction scaled by pushPower.
 */
using UnityEngine;

[RequireComponent(typeof(CharacterController))]
public class FPSInteraction : MonoBehaviour
	{
    public float pushPower = 2.0f;
 
  	void OnControllerColliderHit  (ControllerColliderHit hit)
  	{
       Rigidbody body = hit.collider.attachedRigidbody;
        if (body == null || body.isKinematic)
            return;
            
        // A steep downward move (y below -0.3) means the body is being stood on, so it is not
        // pushed.
        if(hit.moveDirection.y < -0.3f)
            return;
         
        Vector3 pushDir = new Vector3 (hit.moveDirection.x, 0, hit.moveDirection.z);
        body.velocity = pushDir * pushPower;
   		
   		}
}
