/*
 * Shows ingles at start and swaps between the español and ingles objects when the spain or english
 * textures are tapped. A tap on atras reactivates player and boton and hides carta.
 */
using UnityEngine;

public class mostrar : MonoBehaviour {

    public GameObject player;
    public GameObject boton;
    public GameObject carta;

    public GameObject español;
    public GUITexture spain;
    public GUITexture english;
    public GameObject ingles;

    public GUITexture atras;

    private void Start()
    {
        español.active = false;
        ingles.active = true;
    }

    void Update()
    {
        // Each touch that begins this frame is checked against all three textures. If one touch
        // hits both spain and english, the later english check wins.
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase == TouchPhase.Began)
            {
                if (spain.HitTest(touch.position))
                {
                    español.active = true;
                    ingles.active = false;
                }
                if (english.HitTest(touch.position))
                {
                    ingles.active = true;
                    español.active = false;
                }

                // This only brings player and boton back and hides carta; nothing in this class
                // does the reverse.
                if (atras.HitTest(touch.position))
                {
                    player.active = true;
                    boton.active = true;
                    carta.active = false;
                }
            }
        }
    }
}
