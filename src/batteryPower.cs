/*
 * Drains bateria by energia per second, shows it on five GUI bars and, once below zero, closes the
 * map view; suma refills by cantidad.
 */
using UnityEngine;

public class batteryPower : MonoBehaviour {
	public GameObject luz;
	public float bateria;
	public float energia;
	public GUITexture barra5;
	public GUITexture barra4;
	public GUITexture barra3;
	public GUITexture barra2;
	public GUITexture barra1;
	
	public Camera CamPrin;
	public GameObject Map;
	public GameObject boton;
	
	public float cantidad;
	
	/// <summary>
	/// Defaults are 100 charge, 1 unit per second and 100 per refill.
	/// </summary>
	public batteryPower(){
		bateria=100;
		energia=1;
		cantidad=100;
		}
	void  Update (){
		if(bateria > 100)
			bateria=100;
		
		bateria-=energia*Time.deltaTime;
		
		// Above 99.5, for example right after a refill, every bar is shown, bar one turns white
		// and the light comes on.
		if(bateria > 99.5f){
			barra1.active=true;
			barra2.active=true;
			barra3.active=true;
			barra4.active=true;
			barra5.active=true;
			barra1.GetComponent<GUITexture>().color=Color.white;
			luz.active=true;
			}
		if(bateria < 80)
			barra5.active=false;
		if(bateria < 60)
			barra4.active=false;
		if(bateria < 40)
			barra3.active=false;
		if(bateria < 20){
			barra2.active=false;
			barra1.GetComponent<GUITexture>().color=Color.red;
			}
		if(bateria < 0){
			barra1.active=false;
			luz.active=false;
			CamPrin.enabled =true;
			Destroy(Map);
			boton.active=false;
			this.enabled=false;
			}

		}
	
	void suma(){
		bateria+=cantidad;
	}

	
}
