/*
 * Lowers bateria by energia per second and hides one of five barra textures at each 20-unit step
 * down. Below 20 it turns barra1 red. Below 0 it hides barra1, switches off luz and disables
 * itself. The S key or a regenerar message resets the charge to regeneras.
 */
using UnityEngine;

public class duracionbateria : MonoBehaviour {
    public GameObject luz;

    public GUITexture barra5;
    public GUITexture barra4;
    public GUITexture barra3;
    public GUITexture barra2;
    public GUITexture barra1;

    public float bateria = 100;
    public float energia = 1f;
    public float regeneras = 100;

    void Update()
    {
        // With the defaults, 100 draining at 1 per second, the charge drops below 80 after 20
        // seconds and below 0 after 100.
        bateria = bateria - energia * Time.deltaTime;
        // Bars, luz and barra1's white color come back only while the charge is above 99.5, which
        // with the default regeneras of 100 means right after a refill.
        if (bateria > 99.5)
        {
            barra1.active = true;
            barra2.active = true;
            barra3.active = true;
            barra4.active = true;
            barra5.active = true;
            barra1.GetComponent<GUITexture>().color = Color.white;
            luz.active = true;
        }

        if (bateria<80f)
        {
            barra5.active = false;
        }
                   
        if (bateria<60f)
        {
            barra4.active = false;
        }
         
        if (bateria<40f)
        {
            barra3.active = false;
        }
        
        if (bateria<20f)
        {
            barra2.active = false;
            barra1.GetComponent<GUITexture>().color = Color.red; 
        }
        
        if (bateria < 0f)
        {
            barra1.active = false;
            luz.active = false;
            // Turning the component off stops Update, so the drain and the S key stay inactive
            // until handscontrol sets enabled again.
            enabled = false;
        }

        if(Input.GetKeyDown("s"))
        {
            regenerar();
        }
       
    }

    /// <summary>
    /// Also reached by name from handscontrol.recargar through SendMessage.
    /// </summary>
    void regenerar()
    {
        bateria = regeneras;
    }
}
