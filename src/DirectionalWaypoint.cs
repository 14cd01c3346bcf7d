using UnityEngine;

/// <summary>
/// A patrol point. next is the waypoint that follows; the last links back to the first for a loop.
/// </summary>
public class DirectionalWaypoint : MonoBehaviour
{
	public DirectionalWaypoint next;

	public float CalculateDistance(Vector3 position)
	{
		return Vector3.Distance(position, transform.position);
	}

	/// <summary>
	/// The next waypoint once position is within range of this one; until then this one.
	/// </summary>
	public DirectionalWaypoint CalculateTargetPosition(Vector3 position, float range)
	{
		if (CalculateDistance(position) <= range)
			return next;
		return this;
	}
}
