/*
 * Each frame caps the ghost's audio volume at 0.01 and raises any negative volume to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class controlasonido : MonoBehaviour
{
	public GameObject ghost;

	public void  Update ()
	{
		if (ghost.audio.volume >0.01f)
			ghost.audio.volume = 0.01f;
			if (ghost.audio.volume <0)
			ghost.audio.volume = 0;
			
	}
}
