/*
 * Parada raises nivel by adicion. Only while nivel is exactly 1 is player pinned to a fixed pose
 * each frame, so from 0 a second call releases it.
 */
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
			this.player.transform.position = new Vector3(3.055742f, 5.167799f, 66.43541f);
			this.player.transform.rotation = Quaternion.Euler(0, 300.9519f, 0);
		}
	}
	public virtual void Parada()
	{
		this.nivel += this.adicion;
	}
}
