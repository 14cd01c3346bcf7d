using UnityEngine;

public class AIAnimation : MonoBehaviour {

	//use this as a reference for speed.
	public float minimumRunSpeed = 4.0f;
	
	//Called on vscene load
	void Start () 
	{
		// Clips loop unless overridden; the attack plays once.
		animation.wrapMode = WrapMode.Loop;
		//our attack
		animation["attack"].wrapMode = WrapMode.Once;
	
		//Default animations we want to include
		animation["idle"].layer = -1;
		// Layer -1 sits below the default layer 0, so clips on higher layers override these base
		// motions.
		animation["walk"].layer = -1;
		animation["run"].layer = -1;
		
		//Stop all animationos so they don't start animate
		//to begin with
		
		animation.Stop();
	}	

	//Called by the message SetSpeed in the AIController
	void SetSpeed (float speed)
	{
		//for running
		if(speed > minimumRunSpeed)
		{
			//cross fade from all other animations
			animation.CrossFade("run");
		}
		
		//for patrolling
		else if (speed > 0)
		{
			// Exactly 4 is not above minimumRunSpeed, so it walks; 4.5 would run.
			animation.CrossFade("walk");
		}
		
		//no movement, so just idel
		else 
		{
			animation.CrossFade("idle");
		}
	}

}
