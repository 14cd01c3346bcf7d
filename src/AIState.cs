/// <summary>
/// Names four AI behaviour states: guard, patrol, chase and attach.
/// </summary>
[System.Serializable]
public enum AIState
{
	Guard,
	Patrol,
	Chase,
	Attach
}
