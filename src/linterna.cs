/*
 * Toggles a light when a touch ends on the lantern GUI texture, swapping the button texture,
 * playing an optional sound and telling fantasma to restar on or sumar off.
 */
using UnityEngine;

public class linterna : MonoBehaviour {
private int touchCount;
public GUITexture lantern;
public Texture2D LightTexture;
public Texture2D LightNot;
/// <summary>
/// true means the light is currently off; Start forces that state.
/// </summary>
public bool lightOff=true;
public Light luz;
public GameObject fantasma;
 
    public Transform myTransform;
    public AudioClip pickupSound;
	// Use this for initialization
	void  Start (){
		lightOff=true;
		luz.enabled=false;
		guiTexture.texture=LightNot;
		myTransform = transform;
		
	}
	
	// Update is called once per frame
	void  Update ()
    {
		foreach(Touch t in Input.touches)
		{
			if (t.phase == TouchPhase.Ended)
			if (lantern.HitTest (t.position) )
						
    if (lightOff==true){
	    lightOff=false;
		
		
        luz.enabled = true;
     
        guiTexture.texture = LightTexture;
        // The sound plays only if a clip is assigned, at this object's position at 0.75 volume.
        if(pickupSound)
            AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75F);
			
		fantasma.SendMessage("restar");
		
		
    }
	
    else
    {
		lightOff=true;
		luz.enabled = false;
		
		guiTexture.texture = LightNot;
		if(pickupSound)
            AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75F);
			
		fantasma.SendMessage("sumar");
		
	}
	}
	}
}
