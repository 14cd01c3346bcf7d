using UnityEngine;

public class animacion : MonoBehaviour {
	
	public GameObject anim;
    public string animCamara = "menucamera";
	
	// Update is called once per frame
	void  Update (){
		// CrossFade blends into animCamara; anim needs an Animation component holding it.
		anim.animation.CrossFade(animCamara);
    }

}
