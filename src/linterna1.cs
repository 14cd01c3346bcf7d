/*
 * Same lantern toggle as linterna, but also enables batteryPower when the light turns on and
 * disables it when it turns off.
 */
using UnityEngine;

public class linterna1 : MonoBehaviour {
private int touchCount;
public GUITexture lantern;
public Texture2D LightTexture;
public Texture2D LightNot;
/// <summary>
/// true means the light is currently off; Start sets it so.
/// </summary>
public bool linterna=true;
public Light luz;
public batteryPower batt;
public GameObject fantasma;
 
    public Transform myTransform;
    public AudioClip pickupSound;
	// Use this for initialization
	void  Start (){
		linterna=true;
		luz.enabled=false;
		guiTexture.texture=LightNot;
		myTransform = transform;
	}
	
	// Update is called once per frame
	void  Update ()
    {
		foreach(Touch t in Input.touches)
		{
			// Only touches in the Ended phase count, so one tap toggles once.
			if (t.phase == TouchPhase.Ended)
			if (lantern.HitTest (t.position) )
						
    if (linterna==true){
	    linterna=false;
		
		
        luz.enabled = true;
	     	batt.enabled=true;
     
        guiTexture.texture = LightTexture;
        if(pickupSound)
            AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75F);
			
		// fantasma receives restar when the light turns on and sumar when it turns off.
		fantasma.SendMessage("restar");
		
		
    }
	
    else
    {
		linterna=true;
		luz.enabled = false;
		guiTexture.texture = LightNot;
		batt.enabled=false;
		if(pickupSound)
            AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75F);
			
		fantasma.SendMessage("sumar");
		
	}
	}
	}
}
