using UnityEngine;
using System.Collections;

public class PlayerHealth : MonoBehaviour {

public float health = 100;

		//these are what you adjust in the inspector
		public bool canRespawn = true;
		public float respawnDelay = 3;
		

		void Update(){
		//when the health is equal or less then 0 do the statements below
				if(health <= 0){
				health = 0;
				//this will change the layer of the player when dead to "dead"
				gameObject.layer = 9;
				
				if(canRespawn == true){
						// Respawn reloads the current level after respawnDelay seconds, three by
						// default.
						StartCoroutine("Respawn");
						}
					}
				
			}
		
		
		
		


		/// <summary>
		/// A positive amount lowers health.
		/// </summary>
		void SubtractHealth(float healthAmount){
		health -= healthAmount;
		}
		

		IEnumerator Respawn(){
		yield return new WaitForSeconds(respawnDelay);
		Application.LoadLevel(Application.loadedLevel);
		}
}
