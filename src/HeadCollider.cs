/*
 * Sends GoDeath up the hierarchy at most once, triggered either by a Damage/GotHit message or by a
 * collision with a Projectile-tagged or Projectile-bearing object.
 */
using UnityEngine;

public class HeadCollider : MonoBehaviour
	{
	/// <summary>
	/// Guards both paths, so later hits do nothing.
	/// </summary>
	private bool onetimecalled;
	
	void GotHit(float amount)
		{
		 if (!onetimecalled)
			{
			onetimecalled = true;		
		    SendMessageUpwards("GoDeath");
		    }
		}

    void OnCollisionEnter(Collision projectile)
		{
		 if (!onetimecalled)
			{
		 	if (projectile.gameObject.tag == "Projectile" || projectile.gameObject.GetComponent<Projectile>())
			{
			onetimecalled = true;
			SendMessageUpwards("GoDeath");
			}
		    }
		}
		
	void Damage(float amount){
	GotHit(amount);
	}
	}
