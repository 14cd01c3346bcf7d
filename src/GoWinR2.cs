/*
 * Does the same two-pose camera toggle as GoWinR1, but on the D key and with its own positions and
 * rotations. corre alternates between the branch that disables mouse look and plays AnimWind and
 * the branch that plays AnimWindB and enables it again.
 */
using UnityEngine;

public class GoWinR2 : MonoBehaviour {

    public GameObject Cam;
    public string AnimWind;
    public string AnimWindB;
    
    public SmoothMouseLook rot;
    public bool corre;

    // Use this for initialization
    void Start()
    {
        // Starts true, so the first D press takes the AnimWind branch.
        corre = true;
    }

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown("d"))
        {
            if (corre)
            {
                rot.enabled = false;
                Cam.animation.CrossFade(AnimWind);
                Cam.transform.position = new Vector3(5, 2, 49);
                Cam.transform.rotation = Quaternion.Euler(0f , -34f , 26f );
                corre = false;
            }
            else
            {
                Cam.animation.CrossFade(AnimWindB);
                // Same return position as GoWinR1, (3, 2, 45), but a different rotation.
                Cam.transform.position = new Vector3(3, 2, 45);
                Cam.transform.rotation = Quaternion.Euler(1f, 37f, 0f);
                rot.enabled = true;
                corre = true;
            }
        }
    }
}
