/*
 * Holds the player at this spawn point while nivel equals 1; Rosales adds adicion to nivel.
 */
using UnityEngine;

public class posicion2 : MonoBehaviour {
public float nivel;
public float adicion=1;
public GameObject player;

	
	// Update is called once per frame
	void Update () {
     
		if(nivel==1){
		player.transform.position=new Vector3(-8.942265f,5.167799f,63.38198f);
		player.transform.rotation=Quaternion.Euler(0,34.74855f,0);}
	}
	void Rosales () {
		nivel += adicion;
	}
}
