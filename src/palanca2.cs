/*
 * After PickUpItem is called, shows mensaje in the boton style for tiempo seconds and plays
 * pickupSound if one is set. OnGUI draws the label while entro is true, and Final clears it.
 */
using System;
using UnityEngine;
[Serializable]
public class palanca2 : MonoBehaviour
{
    public RaycastHit hit;

    public AudioClip pickupSound;

    public Transform myTransform;

    public GUIStyle boton;

    public string mensaje;

    public bool entro;

    public float tiempo;

    public palanca2()
    {
        this.tiempo = 3f;
    }

    public virtual void OnGUI()
    {
        if (this.entro == true)
        {
            // Centres a 300x200 box. At 1280x720, posX is 490 and posY is 260, and the label fills
            // the top 50 pixels of that box.
            int posX = (Screen.width - 300) / 2;
            int posY = (Screen.height - 200) / 2;
            GUI.Label(new Rect(posX, posY, 300, 50), this.mensaje, this.boton);
        }
    }

    public virtual void Start()
    {
        this.myTransform = this.transform;
        this.entro = false;
    }

    public virtual void PickUpItem()
    {
        this.entro = true;
        // Each call schedules its own Final. A repeat call within tiempo seconds is therefore
        // ended by the earlier timer.
        Invoke("Final", this.tiempo);
        if (pickupSound)
        {
            AudioSource.PlayClipAtPoint(this.pickupSound, this.myTransform.position, 0.75f);
        }
    }

    public virtual void Final()
    {
        this.entro = false;
    }
}
