/*
 * Declares five serializable data classes that group per-enemy animation clips, sound clips,
 * volume levels, navigation tuning values and general instance settings. They hold only public
 * fields with defaults and have no methods, so any behaviour driven by these values lives in code
 * that reads them. Marking each class Serializable lets Unity store it inside a component and show
 * it as a nested group in the Inspector.
 */
using UnityEngine;

#region animCliips
[System.Serializable]
public class animingroupiii {
    public AnimationClip[]               deathAnim;
    public AnimationClip[]               fleeAnim;
    public AnimationClip[]               gotHitAnim;
    public AnimationClip[]               idleAnim;
    public AnimationClip[]               wanderingAnim;
}
#endregion


#region soundClips
/// <summary>
/// Death and idle sounds are arrays, while flee, hit and wandering hold a single clip each, so code
/// that fills or reads these fields must respect the mixed shapes.
/// </summary>
[System.Serializable]
public class soundingroup {
    public AudioClip[]                   dieSfx;
    public AudioClip                     fleeSfx;
    public AudioClip                     gotHitSfx;
    public AudioClip[]                   idleSfx;
    public AudioClip                     wanderingSfx;
}
#endregion


#region soundVolume
[System.Serializable]
public class soundvolo {
    public float                         _maxDistance = 20;
    /// <summary>
    /// Range only limits the Inspector slider to 0–1; values assigned from script are not clamped
    /// by it.
    /// </summary>
    [Range(0f, 1f)]
    public float                         dieVolume = 1;
    [Range(0f, 1f)]
    public float                         fleeVolume = 1;
    [Range(0f, 1f)]
    public float                         gotHitVolume = 1;
    [Range(0f, 1f)]
    public float                         idleVolume = 1;
    [Range(0f, 1f)]
    public float                         wanderingVolume = 1;
}
#endregion


#region navigation
[System.Serializable]
public class navigati {
    public float                         acceleration = 8f;
    public float                         arrivalDistance = 0.5f;
    public float                         fleeDistance = 15;
    public float                         fleeSpeed = 5;
    public float                         goIdleRadius = 35;
    /// <summary>
    /// This is the only navigation field limited to a 0–1 slider, the same scale as the volume
    /// fields.
    /// </summary>
    [Range(0f, 1f)]
    public float                         hearVolumeMin = 0.2f;
    public float                         hearingDistance = 15;
    public float                         lookAtSpeed = 6;
    public float                         maxIdleInterval = 7;
    public float                         minIdleInterval = 2;
    public float                         rotationSpeed = 140;
    public float                         viewSphereRadius = 8;
    public float                         wanderingRadius = 10;
    public float                         wanderingSpeed = 2.5f;
}
#endregion


#region GeneralInstanceSettings
/// <summary>
/// Field initializers here are only starting values for new instances; values saved in a scene or
/// prefab replace them on load, so changing a default leaves existing enemies unchanged.
/// </summary>
[System.Serializable]
public class generaling {
    public bool				             aiPhysicsOnHit;
    public float                         aiMass = 5;
    public GameObject			         bloodDecalDead;
    public bool				             canHear;
    public GameObject			         deathEffect;
    public float			             disappearDelay = 2;
    public bool				             disappearOnDeath;
    public GameObject			         dropItemOnDeath;
    public Vector3			             dropItemOffset = new Vector3(0.5f, 0.5f, 0.5f);
    public float			             healthPoints = 100;
    public GameObject			         hitParticleFx;
    public Transform                     maintarget;
    public string			             mainTargetTag = "Player";
    public bool				             ragdollPlayDieAnim;
    public GameObject			         ragdollPrefab;
    public bool				             ragdollifyOnDeath;
}
#endregion
