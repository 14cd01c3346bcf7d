/*
 * When the first touch ends over a collider named exactly "door1", crossfades anim to animAbrir or
 * animCerrar and flips the puerta flag, so that taps alternate, starting with animAbrir.
 * pickupSound plays after each toggle if one is set. hit keeps the latest raycast result.
 */
using System;
using UnityEngine;
[Serializable]
public class puertachica1 : MonoBehaviour
{
    public GameObject anim;

    public string animAbrir;

    public string animCerrar;

    public bool puerta;

    public RaycastHit hit;

    public AudioClip pickupSound;

    Transform myTransform;

    public puertachica1()
    {
        // Serialized Inspector values replace these clip-name defaults when the component loads.
        this.animAbrir = "abrirdoorlitle";
        this.animCerrar = "cerrardoorlitle";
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
                // hit is rewritten on every cast that hits, matching or not.
                if (Physics.Raycast(ray, out this.hit))
                {
                    // The comparison is exact, so "door" does not match.
                    if (this.hit.transform.name == "door1")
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
                        // An unassigned clip tests false and is skipped. Otherwise it plays at the
                        // cached private transform's position at volume 0.75.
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
