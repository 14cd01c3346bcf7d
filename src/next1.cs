/*
 * A new touch on its GUITexture asks Unity to load the scene named "Loading" and swaps the texture
 * between LightNot and LightTexture.
 */
using System;
using UnityEngine;

[Serializable]
public class next1 : MonoBehaviour
{
	int touchCount;
	public Texture2D LightTexture;
	public Texture2D LightNot;

	public void  Update ()
	{
		for (int k=0; k<Input.touchCount; k++) {
			Touch touch = Input.GetTouch (k);
			if (touch.phase == (TouchPhase.Began) && guiTexture.HitTest (touch.position)) {
				touchCount++;
				// LoadLevel does not end the method, so the texture swap below still runs in this
				// frame.
				Application.LoadLevel("Loading");
				if (guiTexture.texture == LightNot)
					guiTexture.texture = LightTexture;
				
				else
					guiTexture.texture = LightNot;
			}
		}
		
	}
}
