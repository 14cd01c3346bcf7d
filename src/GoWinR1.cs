/*
 * Each R press moves the camera between two fixed poses, with corre recording which one comes
 * next. One press turns off mouse look and plays AnimWind. The next press plays AnimWindB, returns
 * the camera to the other pose and turns mouse look back on.
 */
using UnityEngine;

public class GoWinR1 : MonoBehaviour {

    public GameObject Cam;
    public string AnimWind;
    public string AnimWindB;
    
    public SmoothMouseLook rot;
    public bool corre;

	// Use this for initialization
	void Start () {
        // Starts true, so the first R press takes the branch that disables mouse look.
        corre = true;
	}
	
	// Update is called once per frame
	void Update () {
	
        if(Input.GetKeyDown("r"))
        {
            if(corre)
            {
                rot.enabled = false;
                Cam.animation.CrossFade(AnimWind);
                Cam.transform.position = new Vector3(1 , 1, 40 );
                Cam.transform.rotation = Quaternion.Euler( 9f, -115f, 19f);
                // Flipping corre here makes the next R press take the return branch below.
                corre = false;
            }
            else
            {
                Cam.animation.CrossFade(AnimWindB);
                Cam.transform.position = new Vector3(3, 2, 45);
                Cam.transform.rotation = Quaternion.Euler(0f, -162f, 0f);
                rot.enabled = true;
                corre = true;
            }
        }
	}
}
