/*
 * Trigger volume that hides Detectable objects while they are inside it and makes them detectable
 * again when they leave.
 */
using UnityEngine;

public class ShadowBox : MonoBehaviour
	{
	private bool onetime;

	public Color boxColor = Color.green;
 
	void OnTriggerEnter (Collider target)
		{
		 if (target.GetComponent<Detectable>())
			{
		     target.GetComponent<Detectable>().detectable = false;
			}
		 else if (target.GetComponent<AdvancedAiEnemy>())
			{
		     // An enemy entering the volume marks its main target as detectable; this assumes the
		     // target carries a Detectable component.
		     target.GetComponent<AdvancedAiEnemy>().generalParameters.mainTarget.gameObject.GetComponent<Detectable>().detectable = true;
			}
		 else if (target.GetComponent<AdvancedAiNpcAggressive>())
			{
		     target.GetComponent<AdvancedAiNpcAggressive>().generalParameters.mainTarget.gameObject.GetComponent<Detectable>().detectable = true;
			}
		}
		
	/// <summary>
	/// The onetime flag is shared by every object in the volume, so only the first stay event
	/// clears detectability until some Detectable object exits.
	/// </summary>
	void OnTriggerStay (Collider target)
		{
		  if (target.GetComponent<Detectable>())
			if (!onetime)
				{
				 onetime = true;
		  	     target.GetComponent<Detectable>().detectable = false;
		  	    }
	    }

	void OnTriggerExit (Collider target)
		{
		 if (target.GetComponent<Detectable>())
			{
			 target.GetComponent<Detectable>().detectable = true;
			 onetime = false;
			}
		}
    
	void OnDrawGizmos ()
		{
		   Gizmos.color= boxColor;
		   // Needs a BoxCollider on the same object to read the cube size.
		   Gizmos.DrawCube (transform.position, GetComponent<BoxCollider>().size);
		}
	}
