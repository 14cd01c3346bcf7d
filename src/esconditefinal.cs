using UnityEngine;

public class esconditefinal : MonoBehaviour {
public GameObject Enemigo;
public GameObject enemigo1;
public GameObject enemigo2;


	/// <summary>
	/// Entering sends DecreaseChaseRange to the first two enemies and aumentard to the third.
	/// </summary>
	void OnTriggerEnter (Collider Col){
		if(Col.gameObject.tag=="Player"){
			Enemigo.SendMessage("DecreaseChaseRange");
			enemigo1.SendMessage("DecreaseChaseRange");
			enemigo2.SendMessage("aumentard");
		}
	}
	/// <summary>
	/// Leaving sends IncreaseChaseRange to the first two and quitared to the third.
	/// </summary>
	void OnTriggerExit(Collider Col){
		if(Col.gameObject.tag=="Player"){
Enemigo.SendMessage("IncreaseChaseRange");
	enemigo1.SendMessage("IncreaseChaseRange");
	enemigo2.SendMessage("quitared");
		}
	}
}
