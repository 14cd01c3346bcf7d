/*
 * PickUpItem plays pickupSound, if one is assigned, at this object's position at volume 0.75, and
 * then loads the "SegundoNivel" scene.
 */
using System;
using UnityEngine;
[Serializable]
public class palanca3 : MonoBehaviour
{
    public AudioClip pickupSound;

    public Transform myTransform;

    // Use this for initialization
    public virtual void Start()
    {
        this.myTransform = this.transform;
    }

    public virtual void PickUpItem()
    {
        if (pickupSound)
        {
            AudioSource.PlayClipAtPoint(this.pickupSound, this.myTransform.position, 0.75f);
        }
        Application.LoadLevel("SegundoNivel");
    }
}
