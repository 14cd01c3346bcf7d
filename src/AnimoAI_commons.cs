/*
 * Defines plain, inspector-editable data holders that group an AI's settings: animation clips,
 * sound clips and their volumes, layer masks, general health and death options, movement and
 * perception values, and melee and ranged parameters. None of the classes has methods or
 * constructors, so each only carries field initializers as defaults. Each class is marked
 * serializable so Unity can store its public fields when an instance is a field of a serialized
 * component.
 */
using UnityEngine;


/// <summary>
/// Without this attribute Unity would neither show nor save an instance of this class nested inside
/// a component.
/// </summary>
[System.Serializable]
public class animogroup  {	

	//AI ANIMATIONS
	public AnimationClip jumpAnim;
	public AnimationClip rangedAttackAnim;
	public AnimationClip reloadAnim;
	public AnimationClip retreatAnim;
	public AnimationClip retreatArrivalAnim;
	public AnimationClip woundedIdle;
	/// <summary>
	/// Array fields hold several alternative clips for one action, while the single-clip fields
	/// above hold one clip each.
	/// </summary>
	public AnimationClip[] chasingAnim;
	public AnimationClip[] deathAnim;
	public AnimationClip[] gotHitAnim;
	public AnimationClip[] idleAnim;
	public AnimationClip[] meleeAttackAnim;
	public AnimationClip[] wanderingAnim;
}

[System.Serializable]
public class soundvol {
	
	//VOLUME
	[Range(0.0f, 1.0f)]
	public float AlertVolume = 0.5f;
	
	/// <summary>
	/// Unlike its neighbours this field has no Range attribute, so the inspector accepts any value;
	/// it defaults to 20.
	/// </summary>
	public float _maxDistance = 20;
	
	[Range(0.0f, 1.0f)]
	public float chaseVolume = 0.5f;

	[Range(0.0f, 1.0f)]
	public float detectionVolume = 0.5f;

	[Range(0.0f, 1.0f)]
	public float dieVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float gotHitVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float heardSomethingVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float idleVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float jumpVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float meleeAttackVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float rangedAttackVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float reloadVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float retreatVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float scanAreaVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float wanderingVolume = 0.5f;
	
	[Range(0.0f, 1.0f)]
	public float woundedVolume = 0.5f;
}

[System.Serializable]
public class songroup {
	
	//AI SFX
	public AudioClip alertSfx;
	public AudioClip chasingSfx;
	public AudioClip detectionSfx;
	public AudioClip gotHitSfx;
	public AudioClip heardSomethingSfx;
	public AudioClip jumpSfx;
	public AudioClip projectileImpactSfx;
	public AudioClip rangedAttackSfx;
	public AudioClip reloadSfx;
	public AudioClip retreatSfx;
	public AudioClip scanAreaSfx;
	public AudioClip wanderingSfx;
	public AudioClip woundedIdle;
	/// <summary>
	/// Three entries in this group are arrays, the rest single clips.
	/// </summary>
	public AudioClip[] dieSfx;
	public AudioClip[] idleSfx;
	public AudioClip[] meleeAttackSfx;
}

[System.Serializable]
public class laye {
		
	/// <summary>
	/// Both masks are LayerMask bit sets, so several layers can be selected at once; a mask with no
	/// bits set selects no layer.
	/// </summary>
	public LayerMask mainTarget;
	public LayerMask viewObstruction;
}

[System.Serializable]
public class genpara {
	
	//HEALTH/HIT	
	public float healthPoints = 100.0f;
	public bool aiPhysicsOnHit = false;
	
	//MODEL/DECAL/PREFAB/FX
	public GameObject bloodDecalDead = null;
	public GameObject deathEffect = null;
	public GameObject dropItemOnDeath = null;
	public GameObject hitParticleFx = null;
	public GameObject ragdollPrefab = null;
	/// <summary>
	/// The default offset moves half a unit along each of the three axes.
	/// </summary>
	public Vector3 dropItemOffset = new Vector3(0.5f, 0.5f, 0.5f);
	public bool disappearOnDeath = false;
	public float disappearDelay = 2.0f;
	public bool ragdollifyOnDeath = false;
	public bool ragdollPlayDieAnim = false;
	
	//MULTIPLE AI SETTINGS
	public bool canAlert = true;
	public bool canHear = false;
	
	//RETREAT
	public bool canRetreat = false;
	public bool multipleRetreats = false;
	public bool retreatAndStop = true;
	public float replenishHealth = 50.0f;
	public float retreatHealthValue = 10.0f;
	public Transform retreatDestination = null;
	
	//SCANNING
	public float scanAreaTime = 15.0f;

	//TARGET TAG
	public string mainTargetTag = "Player";
	public Transform mainTarget = null;
	
	
	//AI PHYSICS
	public float aiMass = 5.0f;
}

[System.Serializable]
public class navigmovi {

	//MOVEMENT SETTINGS
	public float acceleration = 8.0f;
	public float alertDistance = 12.0f;
	public float chasingSpeed = 5.0f;
	public float jumpSpeed = 2.0f;
	public float patrolSpeed = 2.5f;
	public float retreatMaxDistance = 10.0f;
	/// <summary>
	/// The defaults put the minimum (5) below the maximum (10); nothing in this class checks that
	/// order.
	/// </summary>
	public float retreatMinDistance= 5.0f;
	public float rotationSpeed = 140.0f;
	
	//SCANNING/WANDERING
	public float goIdleRadius = 35.0f;
	public float maxIdleInterval = 7.0f;
	public float minIdleInterval = 2.0f;
	public float wanderingRadius = 10.0f;
	
	//HEAR
	public float hearingDistance = 20.0f;
	
	[Range(0.0f, 1.0f)]
	public float hearVolumeMin = 0.2f; //MINIMUM VOLUME TO HEAR NEEDS TO BE ACHIEVED
	
	//LOOKAT
	public float lookAtSpeed = 6.0f;
	
	//VIEW
	public float viewSphereRadius = 10.0f;
	public float lineOfSightHeight = 0.5f;
	/// <summary>
	/// With the defaults, the sphere centre lies 8.5 units along z and the radius is 10, so the
	/// sphere extends 1.5 units back past the origin.
	/// </summary>
	public Vector3 viewSphereCenter = new Vector3(0.0f, 0.0f, 8.5f);
	
	//NAV AGENT
	public float arrivalDistance = 1.0f;

}

[System.Serializable]
public class meleee {
	
	//MELEE PARAMS
	public bool forceMeleeConclude = false;
	public float attackIntervalMax = 2.5f;
	public float attackIntervalMin = 1.0f; //PAUSE BETWEEN MELEE ATTACK ANIM
	/// <summary>
	/// The array starts with one element whose value is 0.
	/// </summary>
	public float[] damageAmount = new float[1];
	public float damageDelay = 1.0f;
	/// <summary>
	/// The melee and ranged classes each keep their own copy of this string, so changing one
	/// default leaves the other unchanged.
	/// </summary>
	public string damageMethodName = "SubtractHealth";

}

[System.Serializable]
public class rang {
	
	//BULLET DECAL
	public Texture2D projectileDecal = null;
	public float decalDestroyDelay = 10.0f;
	public bool loopRangedAnimation = false;
	public bool dynamicRange = true;
	
	//PROJECTILE
	public GameObject projectileFx = null; //PARTICLE EFFECT TO SHOOT
	public GameObject projectileImpactFx = null;
	public GameObject projectilePrefab = null;
	public float projImpactFxDestTime = 2.0f;
	public float projectileDamage = 10.0f;
	public float projectileDelay = 1.0f;
	public float projectileDestroyDelay = 2.0f;
	public float projectileVelocity = 20.0f;
	public string damageMethodName = "SubtractHealth";
	
	//SHOOT / RELOAD SETTINGS OPTIONS
	public bool canReload = true;
	public bool shootOnSight = false;
	/// <summary>
	/// This interval is an integer, while the shoot interval below is a float.
	/// </summary>
	public int reloadInterval = 10;
	public float shootInterval = 1.0f;
	public float shootRangeMin = 5.0f;
	public float shootRangeMax = 10.0f;
}
