using UnityEngine;

public class DestroyRagdoll : MonoBehaviour
	{
//how much time until our ragdoll disappears from the scene
	public float lifeTime = 0;

	void Start () 
		{	
//if there is no animation on the ragdoll then start counting we count our lifetime.		
			if(!GetComponent<Animation>())
			Destroy (gameObject, lifeTime);
		}

void Update () {
//check if we have animation on our ragdoll then start counting the lifetime of our ragdoll
    if(GetComponent<Animation>())
    if (!GetComponent<Animation>().isPlaying)
	Destroy (gameObject, lifeTime);

		}
   }
