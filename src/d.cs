/*
 * On Awake, uses Invoke to switch the fade object on after timeout seconds.
 */
using System;
using UnityEngine;

[Serializable]
public class d : MonoBehaviour
{
	public float timeout;
	public GameObject fade;

	public void  activar ()
	{
		this.fade.active = true;
	}

	public void  Awake ()
	{
		Invoke ("activar", timeout);
	}
}
