/*
 * Each frame casts a ray from the main camera and shows buton only while the hit collider is
 * tagged Usable. A touch that begins on buton sends PickUpItem and ActivateObject up the hit
 * object's hierarchy, which is how GoWinR is triggered. The ray length comes from the
 * FPSRigidBodyWalker on this object.
 */
using UnityEngine;

public class manos : MonoBehaviour {

    public LayerMask rayMask;
    public GUITexture buton;
    Transform mainCamTransform;                         // The transform of the camera


    void Start()
    {
        mainCamTransform = Camera.main.transform;
        buton.active = false;
    }

    void Update()
    {
        // Must sit on the same GameObject, as its playerHeightMod sets the ray range.
        FPSRigidBodyWalker rigidBodyWalker = GetComponent<FPSRigidBodyWalker>();
        RaycastHit hit;

        // We are going to make a raycast that checks if we're looking at an object within range...
        if (Physics.Raycast(mainCamTransform.position, (mainCamTransform.position + mainCamTransform.forward * (10f + rigidBodyWalker.playerHeightMod * 0.25f) - mainCamTransform.position).normalized, out hit, 5f + rigidBodyWalker.playerHeightMod, rayMask)) //for FPSRigidBodyWalker
        {
            if (hit.collider.gameObject.tag == "Usable")
            {
                buton.active = true;

                // Each touch that begins on buton this frame sends both messages, so two such
                // touches send them twice.
                for (int i = 0; i < Input.touchCount; i++)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began && buton.HitTest(Input.GetTouch(i).position))
                    {
                        hit.collider.SendMessageUpwards("PickUpItem", SendMessageOptions.DontRequireReceiver);
                        hit.collider.SendMessageUpwards("ActivateObject", SendMessageOptions.DontRequireReceiver);

                    }

                }
            }

            else
            {
                 // Hitting something that is not Usable hides the button, as does hitting nothing
                 // at all.
                 buton.active = false;
            }
        }
        else
        {
            buton.active = false;
        }
    }
}
