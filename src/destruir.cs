using UnityEngine;

public class destruir : MonoBehaviour {

public float tiempo;
public GameObject fantasma;
	
	// Update is called once per frame
	void Update () {
		 Invoke ("time", tiempo);
		}
	/// <summary>
	/// Destroys the ghost tiempo seconds after updates begin.
	/// </summary>
	void time(){
	Destroy(fantasma);
	}
}
