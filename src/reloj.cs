/*
 * On PickUpItem, cross-fades s's animation to the clip named Anim.
 */
using UnityEngine;

public class reloj : MonoBehaviour {
	public string Anim;
	public GameObject s;
	
	
	
	void PickUpItem(){
		s.animation.CrossFade(Anim);
	}     
}
