using System;
using UnityEngine;

[Serializable]
public class posicion4 : MonoBehaviour
{
	public float nivel;
	public float adicion;
	public GameObject player;
	public posicion4()
	{
		this.adicion = 1f;
	}
	public virtual void Update()
	{
		if (this.nivel == 1)
		{
			this.player.transform.position = new Vector3((float)3.055742, (float)5.167799, (float)66.43541);
			this.player.transform.rotation = Quaternion.Euler((float)0, (float)300.9519, (float)0);
		}
	}
	public virtual void Parada()
	{
		this.nivel += this.adicion;
	}
}
