using UnityEngine;

public class gameover : MonoBehaviour {
public float tiempo;
	
	// Update is called once per frame
	void Update () {
		Invoke("game", tiempo);
	}
	/// <summary>
	/// Loads the menu scene tiempo seconds after updates begin.
	/// </summary>
	void game(){
		Application.LoadLevel("menu");
	}
}
