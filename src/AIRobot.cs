using UnityEngine;

[RequireComponent (typeof (CharacterController))]
public class AIRobot : MonoBehaviour {

	public  Camera CamPrin;

	public GameObject Map;

	public GameObject boton;

	public AudioClip pickupSound;	
	public float distancia;

	public GameObject puerta;

	public string animAbrir = "abrir";
    	public Vector3 viewSphereCenter = new Vector3(0,0,8.5f);
    	public float viewSphereRadius = 10.0f;
	public Transform myTransform;
	
	public float rangoAtaque = 3.0f;

	public bool mirar;

	public NavMeshAgent nav;

	public GameObject anim;
	public string jumpAnim = "jump";

	public AIState state = AIState.Patrol;
	
	//rotation speed for nav
	public float rotationSpeeds = 1000.0f;
	//movement speed from this script to speediness of the 
	//animations.
	public float speed = 3.0f;
	
	//rotation speed for facing player
	public float rotationSpeed = 5.0f;
	
	//range that AI will shoot from
	public float shootRange = 15.0f;
	
	//range to attack
	public float attackRange = 30.0f;
	
	//angle before the AI fires
	public float shootAngle = 4.0f;
	
	//distance the AI will 'stop'
	public float dontComeCloserRange = 2.0f;
	
	//time between shots
	public float delayShootTime = 0.3f;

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

	//Shooting
	public Transform FirePos;
	public GameObject Bullet;
	private AudioSource FireSound;
	private float nextFire = 0.0f;
	
	//dealing with movement
	private Vector3 lastVisiblePlayerPosition;
	private bool beingStopped = false;
	
	//used for attack rate
	public float attackRepeatTime = 1.5f;
	private float attackTime;

	public float tiempo=0;
	public GameObject susto;
	public float suma = 2.0f;
	public float resta = 2.0f;

    void Awake () {
		myTransform = transform;
	}
	
	void Start () {
	mirar = false;
		nav = GetComponent<NavMeshAgent>();
		// A high angularSpeed lets the agent turn almost at once while navigating. Facing the
		// player in place uses rotationSpeed instead.
		nav.angularSpeed = rotationSpeeds;
		//Look for an object with the tag of Player as the active target
		if(target == null && GameObject.FindWithTag("Player"))
		{
			target = GameObject.FindWithTag("Player").transform;
		}			
		FireSound = GetComponent<AudioSource>();
		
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

    // viewSphereRadius is clamped to 0..2 every frame. A radius of 1 plus suma 2 gives 3, which is
    // cut back to 2 on the next frame.
    if (viewSphereRadius >2)viewSphereRadius =2;
	
	if (viewSphereRadius <0)viewSphereRadius =0;
	
	RaycastHit hit;
	// Hitting an object named exactly "Puerta" within distancia plays the door clip and the sound
	// on every frame the ray touches it.
	if (Physics.Raycast (transform.position,transform.forward,out hit,distancia))
			if (hit.collider.gameObject.name == "Puerta")
			{puerta.animation.CrossFade (animAbrir);
				 if (pickupSound)
                AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
			}
			
		float distance = target ? (target.position - myTransform.position).magnitude : float.PositiveInfinity;
        // Entering the radius schedules screamer after tiempo seconds. The radius drops to 0, so
        // this can't fire again unless sumar raises it. mirar is true only on frames that pass
        // this check.
        if (distance < viewSphereRadius)
        {
		Invoke ("screamer", tiempo);
			viewSphereRadius = 0;
			mirar = true;
			CamPrin.enabled = true;
			Map.active = false;
			Destroy(boton);
        }
        else 
		mirar = false;
		
		switch(state) 
		{ 
			case AIState.Patrol:
			
				speed = 2;
				//set agent speed to AI controller speed for waypointgs
				nav.speed = speed;
				SendMessage("SetSpeed", speed);
				//set nave to navigat to waypojnt
				nav.destination = activeWaypoint.transform.position;
				
			//make sure we are not too close to the waypoint. if so 
			//head toward next waypoint
			if(activeWaypoint.CalculateDistance(transform.position) < dontComeCloserRange)
			{
				state = AIState.Guard;
			}
			
			//after going through each waypoint while patrolling, 
			//check to see if we see target
			if(CanSeeTarget())
			{
				state = AIState.Attach;
			}
			break;
			
		case AIState.Guard:
			nav.Stop();
			
			// A speed above zero marks the first Guard frame, so the timeout is set once. nav.Stop
			// runs every frame.
			if(speed > 0)
			{
				speed = 0;
				SendMessage("SetSpeed", speed);
				
				//get time for guard so we can 'timeout' the AI
				//and return to patrol
				GuardTimeCheck = Time.time + GuardTime;
			}
			
			if(Time.time >= GuardTimeCheck)
			{
				state = AIState.Patrol;
				//move away from waypoint
				speed = 2;
				// The speed field is set to 2 while the animation is sent 1. nav.speed is applied
				// on the next Patrol frame.
				SendMessage("SetSpeed", 1f);
				//move to next waypoint
				activeWaypoint = activeWaypoint.CalculateTargetPosition(transform.position, dontComeCloserRange);
			}
			
			if(CanSeeTarget())
			{
				state = AIState.Attach;
			}
			break;
			
			
		case AIState.Chase:
		
			//Let us chase for awhile 
			//after that decide whether to continue, or patrol again.
			if(Time.time >= ChaseTimeCheck)
			{
			if(! CanSeeTarget())
				{
					Debug.Log("Back to Patrol.");
					speed = 2;
					state = AIState.Patrol;
				}
				//continue chasing... from current location
		
				else
				{
					Debug.Log("Back to Attack.");
					state = AIState.Attach;
					
					speed = 4;
					nav.speed = speed;
					SendMessage("SetSpeed", speed);
				}
				
			}			
			break;
	
			
		case AIState.Attach:
			AttackPlayer();
			break;
		}
	}
	
	//Rotate toward position
	void RotateTowards (Vector3 position) {
		Vector3 vectorToTarget = position - transform.position;
	
		//quaternion.slerp me make smoth travel
		
		vectorToTarget.y = 0;
		if (vectorToTarget.magnitude < 0.1f)
			return;
		transform.rotation = Quaternion.Slerp(transform.rotation,
		Quaternion.LookRotation(vectorToTarget), rotationSpeed * Time.deltaTime);
		transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
	}	
	
	void AttackPlayer () 
	{
		float distance;
		if(CanSeeTarget())
		{
			if(target == null)
			{
				//player dead 
				Debug.Log("Player Dead");
				beingStopped = false;
				speed = 1;
				state = AIState.Patrol;
				return;
			}
			distance = (target.position - myTransform.position).magnitude;
			//take target posituion
			nav.destination = target.position;
			
			speed = 4;
			nav.speed = speed;
			SendMessage("SetSpeed", speed);

		}
		else 
		{	//start chasing agauin
			beingStopped = false;
			
			speed = 4;
			// After losing sight the robot keeps chasing for ChaseTime, then Chase checks sight
			// again. With a ChaseTime of 3, losing sight at t=20 leads to that check at t=23.
			ChaseTimeCheck = Time.time + ChaseTime;
			state = AIState.Chase;
			return;
		}

		//Stop if within range
		// Can't move any closer to the player! -- be careful to get the stopping distance right - too close and they will not be able to have line of sight
		if(distance < rangoAtaque)
		{
			RotateTowards (target.position);
			nav.Stop();
			//no movement
			speed = 0;
			SendMessage("SetSpeed", speed);
			nav.speed = speed;
	
		}			
	}
	/// <summary>
	/// Sight needs three things: mirar set this frame, the player within attackRange, and a
	/// linecast whose first hit is the target itself.
	/// </summary>
	bool CanSeeTarget () {
		if(mirar){
		if (Vector3.Distance(transform.position, target.position) > attackRange)
      		{
      		return false;
      		}
        RaycastHit hit;
      // bitmask used to ignore layer
      int mask = 1 << 9; 
      mask = ~mask;
      		return Physics.Linecast (transform.position, target.position, out hit, mask) && hit.transform == target;}
      		else return false;
   } 
	
	
	
	void OnDrawGizmosSelected ()
	{
		Gizmos.color = Color.yellow;
		Gizmos.DrawWireSphere(transform.position, dontComeCloserRange);
		Gizmos.color = Color.white;
		Gizmos.DrawWireSphere(transform.position, viewSphereRadius);
		Gizmos.color = Color.black;
		Gizmos.DrawWireSphere(transform.position, rangoAtaque);
	}	
	void screamer(){
	susto.active=true;
	}
	/// <summary>
	/// Changes here are clamped to 0..2 by Update.
	/// </summary>
	void sumar(){viewSphereRadius=viewSphereRadius+suma;}
	void restar(){viewSphereRadius=viewSphereRadius-resta;}
}
