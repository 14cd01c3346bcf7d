/*
 * Galia raises nivel by adicion. Only while nivel is exactly 1 is player pinned to a fixed pose
 * each frame, so from 0 a second call releases it.
 */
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
			this.player.transform.position = new Vector3(-10.7312f, 5.167799f, 67.53364f);
			this.player.transform.rotation = Quaternion.Euler(0, 176.1063f, 0);
		}
	}
	public virtual void Galia()
	{
		this.nivel += this.adicion;
	}
}
