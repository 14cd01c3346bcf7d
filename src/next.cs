/*
 * Each new touch on its GUITexture turns nivel2 on and nivel1 off, then swaps the texture between
 * LightNot and LightTexture.
 */
using System;
using UnityEngine;

[Serializable]
public class next : MonoBehaviour
{
	int touchCount;
	public Texture2D LightTexture;
	public Texture2D LightNot;
	public GameObject nivel1;
	public GameObject nivel2;

	public void  Update ()
	{
		// Every touch that begins on the texture in the same frame repeats the swap, so two such
		// touches leave the texture unchanged.
		for (int k=0; k<Input.touchCount; k++) {
			Touch touch = Input.GetTouch (k);
			if (touch.phase == (TouchPhase.Began) && guiTexture.HitTest (touch.position)) {
				touchCount++;
				nivel2.active = true;
				nivel1.active = false;
				if (guiTexture.texture == LightNot)
					guiTexture.texture = LightTexture;
				
				else
					guiTexture.texture = LightNot;
			}
		}
		
	}
}
