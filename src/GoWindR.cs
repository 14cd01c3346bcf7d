/*
 * Pressing the s key cross-fades Cam to the AnimWindR clip and snaps Cam to one fixed position and
 * rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class GoWindR : MonoBehaviour
{
	public GameObject Cam;
	public string AnimWindR;
	public virtual void Update()
	{
		if (Input.GetKeyDown("s"))
		{
			Cam.animation.CrossFade(AnimWindR);
			Cam.transform.position = new Vector3(7.660723f, 2.054752f, 42.94711f);
			Cam.transform.rotation = Quaternion.Euler(0.001910136f, 38.5426f, -10.8333f);
		}
	}
}
