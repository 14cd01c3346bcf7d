using System;
using UnityEngine;

[Serializable]
public class posicion3 : MonoBehaviour
{
	public float nivel;
	public float adicion;
	public GameObject player;
	public posicion3()
	{
		this.adicion = 1f;
	}
	public virtual void Update()
	{
		if (this.nivel == 1)
		{
			this.player.transform.position = new Vector3((float)- 10.7312, (float)5.167799, (float)67.53364);
			this.player.transform.rotation = Quaternion.Euler((float)0, (float)176.1063, (float)0);
		}
	}
	public virtual void Galia()
	{
		this.nivel += this.adicion;
	}
}
