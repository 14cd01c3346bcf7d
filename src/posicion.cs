/*
 * Holds the player at a spawn point while nivel equals 1.
 */
using UnityEngine;

public class posicion : MonoBehaviour {
public float nivel;
public float adicion=1;
public GameObject player;

	
	// Update is called once per frame
	void Update () {
     if(Input.GetKeyDown("y"))
	Carlos();
		// From 0 with adicion 1, one Carlos call pins the player; a second releases it.
		if(nivel==1){
		player.transform.position=new Vector3(-1.088506f,-0.3439918f,54.57982f);
		player.transform.rotation=Quaternion.Euler(0,121.9457f,0);}
	}
	void Carlos () {
		nivel += adicion;
	}
}
