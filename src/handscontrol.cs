/*
 * Handles taps on two GUI textures. A tap on camara toggles the luz light and the battery drain
 * together, tracked by activa. A tap on rechard, when the FPSPlayer contador is above zero, plays
 * a sound, sends Pila1Player with healthToAdd, and schedules recargar after tiempo seconds to
 * refill the battery on playerCam. Because activa starts true while Start leaves the light off,
 * the first camara tap takes the turn-off branch.
 */
using UnityEngine;

public class handscontrol : MonoBehaviour {


    public GameObject playerCam;
    
    public GUITexture rechard;
    private Transform myTransform;
    public GUITexture camara;
    public bool hand;
    public Light luz;
    public GameObject playerObj;
    public bool activa = true;
    public float healthToAdd = 1f;
    public duracionbateria batt;

    public float tiempo = 6f;

    public AudioClip recargasound;

    // Use this for initialization
    void Start ()
    {

        myTransform = transform;
        // The drain is off while the light is off, so charge is spent only while luz is lit.
        batt.enabled = false;
        luz.enabled = false;
       
	}

    // Update is called once per frame
    void Update()
    {
        // Looked up every frame; playerObj must carry an FPSPlayer, since its contador gates the
        // recharge below.
        FPSPlayer playerLink = playerObj.GetComponent<FPSPlayer>();

        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began)
            {
                // Light and drain are always switched as a pair, so the battery never drains with
                // the light off.
                if (camara.HitTest(touch.position))
                {
                    if (!activa)
                    {
                        activa = true;
                        luz.enabled = true;
                        batt.enabled = true;
                    }else
                    {
                        activa = false;
                        luz.enabled = false;
                        batt.enabled = false;
                    }
                }

                // The same touch is tested against both textures, so one tap landing on both would
                // toggle and also start a recharge.
                if (rechard.HitTest(touch.position) && playerLink.contador > 0)
                {
                    //----recarga de pila electronica---
                    AudioSource.PlayClipAtPoint(recargasound, myTransform.position);
                    // DontRequireReceiver means no error is raised if nothing on the player
                    // handles Pila1Player.
                    playerLink.SendMessage("Pila1Player", healthToAdd, SendMessageOptions.DontRequireReceiver);
                    // The refill is delayed by tiempo, 6 seconds by default, after the sound and
                    // message.
                    Invoke("recargar", tiempo);
                    // The light and drain stay off while recharging, and activa is false, so the
                    // next camara tap turns them on again.
                    luz.enabled = false;
                    batt.enabled = false;
                   activa = false;
                }
            }
        }
    }

    /// <summary>
    /// Refills the duracionbateria found on playerCam, not the batt field. It sends regenerar,
    /// which sets bateria to regeneras.
    /// </summary>
    void recargar()
    {
        duracionbateria pila1 = playerCam.GetComponent<duracionbateria>();
        pila1.SendMessage("regenerar");
    }
}
