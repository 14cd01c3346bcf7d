using UnityEngine;

/// <summary>
/// Loads the PlantaBaja scene once tiempo seconds have passed.
/// </summary>
public class TimedLevelLoader : MonoBehaviour {

	public float  tiempo;

	// Update is called once per frame
	void  Update (){
	Invoke("cargar", tiempo);
	}
	
	void  cargar (){
	Application.LoadLevel("PlantaBaja");
	
	}
}
