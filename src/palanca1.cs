/*
 * When the first touch ends over a collider named exactly "Puerta1", alternately crossfades anim
 * to animAbrir or animCerrar and plays pickupSound if one is set. The puerta flag holds which clip
 * ran last, starting with animAbrir when it is false. hit keeps the latest raycast result.
 */
using System;
using UnityEngine;
[Serializable]
public class palanca1 : MonoBehaviour
{
    public GameObject anim;

    public string animAbrir;

    public string animCerrar;

    public bool puerta;

    public RaycastHit hit;

    public AudioClip pickupSound;

    public Transform myTransform;

    public palanca1()
    {
        // Serialized Inspector values replace these clip-name defaults when the component loads.
        this.animAbrir = "abrir";
        this.animCerrar = "cerrar";
    }

    public virtual void Start()
    {
        this.myTransform = this.transform;
    }

    public virtual void Update()
    {
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Ended)
            {
                // Only touch 0 is read. Camera.main requires a camera tagged MainCamera.
                Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                // hit is overwritten on every cast that hits, whether or not the name matches.
                if (Physics.Raycast(ray, out this.hit))
                {
                    // The comparison is exact, so "Puerta" does not match.
                    if (this.hit.transform.name == "Puerta1")
                    {
                        if (this.puerta == false)
                        {
                            this.anim.animation.CrossFade(this.animAbrir);
                            this.puerta = true;
                        }
                        else
                        {
                            this.anim.animation.CrossFade(this.animCerrar);
                            this.puerta = false;
                        }
                        // Unity's object-to-bool test skips the sound when no clip is assigned.
                        // The clip plays at this object's position at volume 0.75.
                        if (pickupSound)
                        {
                            AudioSource.PlayClipAtPoint(this.pickupSound, this.myTransform.position, 0.75f);
                        }
                    }
                }
            }
        }
    }
}
