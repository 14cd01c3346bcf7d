// Stand-in for the AI kit's enemies: the parameters ShadowBox reads and the GoDeath message that
// HeadCollider sends. Their senses, movement and attacks are not rebuilt.
using UnityEngine;

public class AdvancedAiEnemy : MonoBehaviour
{
	public genpara generalParameters = new genpara();

	void GoDeath()
	{
		generalParameters.healthPoints = 0;
		Destroy(gameObject, generalParameters.disappearDelay);
	}
}

public class AdvancedAiNpcAggressive : MonoBehaviour
{
	public genpara generalParameters = new genpara();

	void GoDeath()
	{
		generalParameters.healthPoints = 0;
		Destroy(gameObject, generalParameters.disappearDelay);
	}
}

/// <summary>Marks a projectile for HeadCollider; nothing of it is called.</summary>
public class Projectile : MonoBehaviour
{
}
