/*
 * When a Puta message arrives, cross-fades venta to AnimBack, snaps it to a fixed position and
 * yaw, and re-enables batt.
 */
using UnityEngine;

public class SendW : MonoBehaviour {

    public GameObject venta;
    public SmoothMouseLook batt;
    public string AnimBack;

    void Puta()
    {
        venta.animation.CrossFade(AnimBack);
        venta.transform.position = new Vector3(3, 2, 44);
        venta.transform.rotation = Quaternion.Euler(0f, 123f, 0f);
        batt.enabled = true;
    }
}
