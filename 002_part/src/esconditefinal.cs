using UnityEngine;

public class esconditefinal : MonoBehaviour {
public GameObject Enemigo;
public GameObject enemigo1;
public GameObject enemigo2;


	/// <summary>
	/// Entering sends rest to the first two enemies and aumentard to the third.
	/// </summary>
	void OnTriggerEnter (Collider Col){
		if(Col.gameObject.tag=="Player"){
			Enemigo.SendMessage("rest");
			enemigo1.SendMessage("rest");
			enemigo2.SendMessage("aumentard");
		}
	}
	/// <summary>
	/// Leaving sends plus to the first two and quitared to the third. There is no tag check here.
	/// </summary>
	void OnTriggerExit(){
Enemigo.SendMessage("plus");
	enemigo1.SendMessage("plus");
	enemigo2.SendMessage("quitared");
	}
}
