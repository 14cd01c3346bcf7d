/*
 * Hides sonido at start; on a PickUpItem message it shows ventana and sonido, turns off mouse look
 * and linterna, and sets the camera to a fixed pose.
 */
using UnityEngine;

public class GoWinR : MonoBehaviour {

    public GameObject Cam;
    public string AnimWind ;
    public string AnimWindB ;
    
    public SmoothMouseLook rot;

    public GameObject sonido;

    public GameObject ventana;
    public Light linterna; 
   

	// Use this for initialization
	void Start () {
       sonido.active = false;
    }
	
	
    /// <summary>
    /// Reached by name through SendMessageUpwards from manos when the player taps buton while
    /// looking at a Usable collider.
    /// </summary>
    void PickUpItem()
    {
        ventana.active = true;
        sonido.active = true;
        rot.enabled = false;
        linterna.enabled = false;
        Cam.animation.CrossFade(AnimWind);
        Cam.transform.position = new Vector3(7, 2, 43);
        Cam.transform.rotation = Quaternion.Euler(0f, 38f, -10f);
    }
}
