/*
 * When sent PickUpItem, replaces puerta with puerta1, plays an optional pickup sound and destroys
 * the key object.
 */
using UnityEngine;

public class llave : MonoBehaviour {
public GameObject puerta;
public GameObject puerta1;
	public AudioClip pickupSound;
    public Transform myTransform;
	void  PickUpItem (){
    Destroy(puerta);
	puerta1.active=true;
		 if(pickupSound)
            AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75F);  
        Destroy(gameObject);  
	}  
}
