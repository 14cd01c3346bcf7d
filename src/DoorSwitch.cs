/*
 * Toggles doorObj between its "abrir" and "cerrar" animations when the mouse is clicked on an
 * object named "puerta". The click only counts while the player stands within distToOpen of
 * buttonTransform and the camera looks roughly at the button. Start finds the player and camera by
 * tag. Update then checks distance, view angle, the click and a raycast from this object's Camera,
 * in that order.
 */
using System;
using UnityEngine;
[Serializable]
public class DoorSwitch : MonoBehaviour
{
    public GameObject doorObj;

    public bool isOpen;

    public float distToOpen;

    public Transform playerTransform;

    public Transform cameraTransform;

    public Transform buttonTransform;

    public DoorSwitch()
    {
        // Default reach in world units. Serialized Inspector values replace it when the component
        // loads.
        this.distToOpen = 4;
    }

    public virtual void Start()
    {
        // Objects tagged Player and MainCamera must exist at Start, or reading .transform fails.
        this.playerTransform = GameObject.FindWithTag("Player").transform;
        this.cameraTransform = GameObject.FindWithTag("MainCamera").transform;
    }

    public virtual void Update()
    {
        Vector3 toButton = this.buttonTransform.position - this.cameraTransform.position;
        // A point pushed sideways by the button's scale magnitude gives the button's angular
        // half-width. For example, a unit-scaled button 4 units ahead gives atan(1.732 / 4), about
        // 23 degrees.
        Vector3 toButtonSide = this.buttonTransform.position + (this.cameraTransform.right * this.buttonTransform.localScale.magnitude) - this.cameraTransform.position;
        float angleLookingAtButton = Vector3.Angle(toButton, toButtonSide);
        if (Vector3.Distance(this.playerTransform.position, this.buttonTransform.position) <= this.distToOpen)
        {
            // Counts as looking at the button while the camera's forward lies within that
            // half-width of the button direction.
            if (Vector3.Angle(this.buttonTransform.position - this.cameraTransform.position, this.cameraTransform.forward) <= angleLookingAtButton)
            {
                if (Input.GetMouseButtonDown(0))
                {
                    Ray ray = this.camera.ScreenPointToRay(Input.mousePosition);
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit))
                    {
                        // The ray need not hit the button. Any collider whose transform is named
                        // exactly "puerta" triggers the toggle.
                        if (hit.transform.name == "puerta")
                        {
                            // isOpen holds which clip ran last, so clicks alternate between the
                            // two clips.
                            if (this.isOpen == false)
                            {
                                this.doorObj.animation.Play("abrir");
                                this.isOpen = true;
                            }
                            else
                            {
                                this.doorObj.animation.Play("cerrar");
                                this.isOpen = false;
                            }
                        }
                    }
                }
            }
        }
    }
}
