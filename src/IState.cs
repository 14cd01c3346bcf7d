/// <summary>
/// Names the same four states as AIState, in the same order.
/// </summary>
[System.Serializable]
public enum IState
{
	Guard,
	Patrol,
	Chase,
	Attach
}
