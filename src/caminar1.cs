using UnityEngine;

public class caminar1 : MonoBehaviour {
public GameObject player;
	
	// Update is called once per frame
	void Update () {
		player.SendMessage("Caminar");
		// Deactivating itself means Caminar is sent just once.
		gameObject.active=false;
		}
}
