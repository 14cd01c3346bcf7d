/*
 * Every frame pins u to one fixed position and yaw, overriding any other motion.
 */
using System;
using UnityEngine;

[Serializable]
public class cubo : MonoBehaviour
{
	public GameObject u;
	public virtual void Update()
	{
		u.transform.position = new Vector3(4, 2, 45);
		u.transform.rotation = Quaternion.Euler(0, 50, 0);
	}
}
