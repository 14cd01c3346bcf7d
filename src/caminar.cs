using UnityEngine;

public class caminar : MonoBehaviour {
public GameObject player;
	
	// Update is called once per frame
	void Update () {
		// Sends Caminar1 to the player on every frame while this is active.
		player.SendMessage("Caminar1");
		}
}
