/*
 * Holds the player at this spawn point while nivel equals 1; Arturo adds adicion to nivel.
 */
using UnityEngine;

public class posicion1 : MonoBehaviour {
public float nivel;
public float adicion=1;
public GameObject player;

	
	// Update is called once per frame
	void Update () {
     
		if(nivel==1){
		player.transform.position=new Vector3(5.426126f,-0.3439918f,46.73277f);
		player.transform.rotation=Quaternion.Euler(0,58.84789f,0);}
	}
	void Arturo () {
		nivel += adicion;
	}
}
