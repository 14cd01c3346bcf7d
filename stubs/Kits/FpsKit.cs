// Stand-in for the FPS controller kit the player is built on: only the members the game's scripts
// call, written from those callers. The camera, movement and weapons of the kit are not rebuilt.
using UnityEngine;

/// <summary>On the main camera: points at the player object.</summary>
public class CameraKick : MonoBehaviour
{
	public GameObject playerObj;
}

/// <summary>The player's hit points, used as the flashlight battery, and the batteries carried.</summary>
public class FPSPlayer : MonoBehaviour
{
	public float hitPoints = 100.0f;
	public float maximumHitPoints = 100.0f;
	public int contador;

	/// <summary>A battery picked up: hitPoints rise by amount, not past maximumHitPoints.</summary>
	void PilaPlayer(float amount)
	{
		hitPoints = System.Math.Min(hitPoints + amount, maximumHitPoints);
		contador++;
	}

	/// <summary>A battery used.</summary>
	void Pila1Player(float amount)
	{
		contador--;
		hitPoints -= amount;
	}

	void PlayerDamage(float amount)
	{
		hitPoints -= amount;
	}
}

public class FPSRigidBodyWalker : MonoBehaviour
{
	public bool climbing;
	public bool noClimbingSfx;
	public float inputY;
	public bool grounded;
	public bool jumpBtn;
	public float playerHeightMod;

	/// <summary>Sent every frame by caminar: walk forward.</summary>
	void Caminar1()
	{
		inputY = 1;
	}

	/// <summary>Sent by caminar1 and the cutscene triggers: stop.</summary>
	void Caminar()
	{
		inputY = 0;
	}
}

/// <summary>Switched on and off by the window scripts; nothing of it is called.</summary>
public class SmoothMouseLook : MonoBehaviour
{
}
