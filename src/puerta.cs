using System;
using UnityEngine;

[Serializable]
public class puerta : MonoBehaviour
{
	public GUITexture buton;
	public float distancia;
	private Transform mainCamTransform;
	public LayerMask rayMask; //Which layer will we ray-cast to detect items
	public Texture2D mira;
	public puerta()
	{
		this.distancia = 5f;
	}
	public virtual void Start()
	{
		mainCamTransform = Camera.main.transform;
		buton.active = false;
	}
	public virtual void Update()
	{
		RaycastHit hit; //This is where we will store the information about what the ray-cast hits.

		if (Physics.Raycast(mainCamTransform.transform.position, mainCamTransform.transform.forward, out hit, distancia, rayMask)) //If we hit an item...
		{
			if (hit.collider.gameObject.tag == "Usable")
			{
				buton.active = true;

				foreach (Touch touch in Input.touches)
				{
					if (touch.phase == TouchPhase.Ended)
					{
						if (buton.HitTest(touch.position))
						{
							hit.collider.SendMessage("PickUpItem");
						}
					}
				}
			}
			else
			{
				buton.active = false;
			}
		}
		else
		{
			buton.active = false;
		}
	}
}
