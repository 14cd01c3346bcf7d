/*
 * Each frame, any touch lifting off over the Back texture sends PickUpItem to the Cam object.
 */
using System;
using UnityEngine;

[Serializable]
public class BackWindR : MonoBehaviour
{
	public GameObject Cam;
	public GUITexture Back;
	public virtual void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.phase == TouchPhase.Ended)
			{
				if (Back.HitTest(touch.position))
				{
					Cam.SendMessage("PickUpItem");
				}
			}
		}
	}
}
