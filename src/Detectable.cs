/*
 * Marks whether an object can currently be detected; defaults to true.
 */
using UnityEngine;

public class Detectable : MonoBehaviour
	{
    public bool detectable = true;
	}
