using UnityEngine;

public class joy : MonoBehaviour {

public GameObject r;
public float tiempo;

// Update is called once per frame
void Update () {
Invoke("joystick",tiempo);
}
/// <summary>
/// Shows r once tiempo seconds have passed after updates begin.
/// </summary>
void joystick () {
	r.active=true;

}
}
