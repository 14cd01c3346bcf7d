/*
 * Every frame sets the clip named by scream on anim to play at 0.8 speed.
 */
using System;
using UnityEngine;

[Serializable]
public class susto1 : MonoBehaviour
{
	public GameObject anim;
	public string scream;

	public void  Update ()
	{
		anim.animation [scream].speed = 0.8f;
        }
}
