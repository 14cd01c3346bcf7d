using UnityEngine;

/// <summary>
/// Unity adds a CharacterController along with this component and won't let it be removed while
/// this script is attached.
/// </summary>
[RequireComponent(typeof (CharacterController))]
public class enemigo2 : MonoBehaviour {
	
	public float cantidad=9;
	public float aumentar=39;
	
	public GameObject sonido;
	public GameObject sonido1;
	public GameObject sonido2;
	public bool persigue;
	public float time;
	
	public AIState state = AIState.Patrol;
	public bool sound;//الصوت
	public int giveUpRange = 20;
	public NavMeshAgent nav;
	
	bool chasing;
	
	float attackTime;
	public int moveSpeed = 3;
	public string idleAnim = "idle";
	public string walkAnim = "walk";
	public string attackAnim = "attack";
	public int chaseRange = 10;
	
	public GameObject anim;
	
	public float HitDistance;
	//farthest distance you can hit a player
	
	Animation target1;

	public float attackRange = 6.0f;
	//within range to attack the player
	public float attackRepeatTime = 1.5f;
	//secs between attacks (rate of attack)
	
	Transform myTransform;
	public float maximumHitPoints = 5.0f;
	//max damage you can do to a player

	public float speed = 3.0f;

	//rotation speed of agent
	public float rotationSpeed = 5.0f;
	
	//distance AI will keep from player
	public float dontComeCloserRange = 5.0f;
	
	//distance to get close to waypoitns
	public float wontComeCloserRange = 1.5f;

	//time spent in idle before guarding
	public float GuardTime = 3; 
	private float GuardTimeCheck;
	//time spent chasing the target
	public float ChaseTime = 3;	
	private float ChaseTimeCheck;
	
	//current player target
	public Transform target;
	//current waypoint 
	public DirectionalWaypoint activeWaypoint;
	
	/// <summary>
	/// All clips loop by default. The attack plays once on layer 2, so it blends over the idle and
	/// walk clips. Everything stays stopped until a state picks a clip.
	/// </summary>
	void Awake () {
		anim.animation.wrapMode = WrapMode.Loop;
		anim.animation[attackAnim].wrapMode = WrapMode.Once;
		anim.animation[attackAnim].layer = 2;
		anim.animation.Stop();
		myTransform = transform;
	}	

	void Start () {
		
		// Update uses nav from the first frame, so this object needs a NavMeshAgent.
		nav = GetComponent<NavMeshAgent>();
		//Look for an object with the tag of Player as the active target
		if(target == null && GameObject.FindWithTag("Player"))
		{
			target = GameObject.FindWithTag("Player").transform;
		}			
		if(!activeWaypoint)
		{
			Debug.Log("You need to add any number of waypoint - 2 minimun");
		}
		else if(!target)
		{
			Debug.Log("There is no entity tagged 'Player' in the scene, shoud be your character");
		}
	}	
	
	void Update () {
		// Assumes target is set. There must be a Player-tagged object or an assigned target before
		// the first Update.
		float distance = (target.position - myTransform.position).magnitude;
		 
		switch(state) 
		{ 
			//Patrol to each waypoint
			
			case AIState.Patrol:
				// A speed of 2 is above zero but not above AIAnimation's minimumRunSpeed of 4, so
				// the walk clip plays.
				speed = 2;
				//set agent speed to AI controller speed for waypointgs
				nav.speed = speed;
				//set nave to navigat to waypojnt
				nav.destination = activeWaypoint.transform.position;
				
				//send message o SetSpeed to Animations
				SendMessage("SetSpeed", speed);

			//make sure we are not too close to the waypoint. if so 
			//head toward next waypoint
			if(activeWaypoint.CalculateDistance(transform.position) <= wontComeCloserRange)
			{
				// Arriving within wontComeCloserRange starts guarding. The chase check below runs
				// after this, so spotting the player in the same frame wins.
				state = AIState.Guard;
			}
			
			//after going through each waypoint while patrolling, 
			//check to see if we see target
			if(distance < chaseRange)
			{
				// Attach is the attacking state; AttackPlayer decides when to return to Patrol.
				state = AIState.Attach;
			}
			break;
			
			//stop and idle while guarding
			case AIState.Guard:
				// A speed above zero marks the first Guard frame, so the stop and the timeout
				// setup run once per guard. Leaving Guard sets speed to 1, so the next guard runs
				// them again.
				if(speed > 0)
				{
					speed = 0;
					nav.Stop();
					SendMessage("SetSpeed", speed);
					
					//get time for guard so we can 'timeout' the AI
					//and return to patrol
					GuardTimeCheck = Time.time + GuardTime;
				}
				
				// With GuardTime 3, a guard that starts at t=10 resumes patrol at t=13 and heads
				// to the next waypoint.
				if(Time.time >= GuardTimeCheck)
				{
					state = AIState.Patrol;
					//move away from waypoint
					speed = 1;
					SendMessage("SetSpeed", speed);
					nav.speed = speed; 
					//move to next waypoint
					activeWaypoint = activeWaypoint.CalculateTargetPosition(transform.position, wontComeCloserRange);
				}
			
			if(distance < chaseRange)
			{
				state = AIState.Attach;
			}
			break;
			 
			//Chasing the player
			case AIState.Chase:
	
			//Let us chase for awhile 
			//after that decide whether to continue, or patrol again.
			if(Time.time >= ChaseTimeCheck)
			{
				// giveUpRange (20) is wider than chaseRange (10), so the chase only ends once the
				// player is well outside the attack trigger.
				if(distance > giveUpRange)
				{
					Debug.Log("Back to Patrol.");
					speed = 2;
					SendMessage("SetSpeed", speed);
					state = AIState.Patrol;
				}
				//continue chasing... from current location
				else
				{
					Debug.Log("Back to Attack.");
					state = AIState.Attach;
				}
			}
			break;
			 
			//Attacking the player
			case AIState.Attach: 
				// This runs every frame while attacking.
				AttackPlayer();
			break;  
		} 
	} 
	
	
	void RotateTowards (Vector3 position) {
		Vector3 vectorToTarget = position - transform.position;
	
		//quaternion.slerp me make smoth travel
		
		vectorToTarget.y = 0;
		// Within 0.1 units on the ground plane the direction is too small for LookRotation, so
		// turning is skipped.
		if (vectorToTarget.magnitude < 0.1f)
			return;
		// The step is rotationSpeed * deltaTime. At 5 and 60 fps each frame covers about 8% of the
		// remaining angle.
		transform.rotation = Quaternion.Slerp(transform.rotation,
		Quaternion.LookRotation(vectorToTarget), rotationSpeed * Time.deltaTime);
		// Pitch and roll are zeroed so the enemy stays upright.
		transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
	}	
	


	void AttackPlayer () {
		float distanceToPlayer = (target.position - myTransform.position).magnitude;

		// While persigue is false (from StopChasing until hide2), the range check is skipped and
		// chasing keeps its last value.
		if (persigue){
		// The agent moves at 4, but the animation is sent 3, which AIAnimation plays as walk.
		if(distanceToPlayer < chaseRange )
			{
				sonido.active = true;
				sonido1.active = true;
				chasing = true;
				speed=4;
				// Calculate a path to the target and store it in the path variable
				nav.speed = speed;
				nav.destination = target.position;
				
				//Send message to animations
				SendMessage("SetSpeed", 3f);
				
			}
			
		else 
			{
			// Outside chaseRange the chase sounds go off, sonido2 plays, and the enemy patrols.
			// The return skips the attack checks below.
			chasing = false;
			
				sonido1.active = false;
				sonido.active = false;
				sonido2.active = true;
				speed=2;
				SendMessage("SetSpeed", speed);
				
				state = AIState.Patrol;
				return;
			
			}
			}
			
		// Very close to the player the enemy plays a slowed idle, while nav keeps its destination.
		if(distanceToPlayer < wontComeCloserRange)
			{
				speed = 0;
				anim.animation[idleAnim].speed = 0.4f;
			anim.animation.CrossFade (idleAnim);
			}

		// If we are chasing..
		if(chasing)
		{
			// attackTime limits the attack rate. A hit at t=5 with attackRepeatTime 1.5 allows the
			// next one at t=6.5.
			if(distanceToPlayer < attackRange &&Time.time > attackTime)
			{
				// The stopping distance is only set once an attack has landed.
				nav.stoppingDistance = dontComeCloserRange;
				anim.animation[attackAnim].speed = 2;
				anim.animation.CrossFade (attackAnim);
				target.SendMessage("PlayerDamage", maximumHitPoints);
				attackTime = Time.time + attackRepeatTime;
			}
			// Out of range or dead player? Patrol... or something
			if(distanceToPlayer > chaseRange)
			{
				chasing = false;
			}
		}
	}

	/// <summary>
	/// Pauses the range check and switches to sonido2. After time seconds, hide2 turns the range
	/// check back on.
	/// </summary>
	void StopChasing () {
		persigue = false;
			sonido1.active = false;
				sonido2.active = true;
		Invoke ("hide2", time);
			
			chasing = false;
			state = AIState.Patrol;
		}
	
void hide2 () {
persigue = true;
		sonido1.active = false;
}

	
	void OnDrawGizmosSelected ()
	{
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(transform.position, attackRange);
		Gizmos.color = Color.blue;
		Gizmos.DrawWireSphere(transform.position, chaseRange);
	}	
	
	/// <summary>
	/// chaseRange is an int, so the result is truncated: 10 - 9 = 1, and 10 - 9.5 = 0.5 becomes 0.
	/// At zero or below, distance &lt; chaseRange can never hold.
	/// </summary>
	void DecreaseChaseRange(){ chaseRange=(int)(chaseRange-cantidad);}
	
	void IncreaseChaseRange(){ chaseRange=(int)(chaseRange+cantidad);}
	
	/// <summary>
	/// With aumentar 39, a chaseRange of 10 becomes 49.
	/// </summary>
	void aumentard(){chaseRange=(int)(chaseRange+aumentar);}
	void quitared(){chaseRange=(int)(chaseRange-aumentar);}
	 
}
