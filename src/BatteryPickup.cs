using UnityEngine;

[AddComponentMenu("Pickups/Battery Pickup")]

public class BatteryPickup : MonoBehaviour
{
	
	
	private GameObject playerObj;
	private Transform myTransform;
	
	public float healthToAdd = 1.0f;		// hitpoints to add when battery collected
	public bool removeOnUse = true;			// destroy game object when collected
	
	public AudioClip pickupSound;		// sound when battery gathered
	public AudioClip fullSound;			// sound when used but already 100% battery

	public Texture2D BatteryPickupReticle;	// cursor when pointed at battery
	

	
	void Start()
	{
		myTransform = transform;
		// The player object is read from the CameraKick component on the main camera.
		playerObj = Camera.main.transform.GetComponent<CameraKick>().playerObj;
	}
	
	
	private void PickUpItem()
	{
		FPSPlayer h = playerObj.GetComponent<FPSPlayer>();
		
		// Only below maximum hit points is the battery used; otherwise it stays and plays
		// fullSound.
		if (h.hitPoints < h.maximumHitPoints)
		{
			// DontRequireReceiver means nothing fails if no component handles PilaPlayer.
			playerObj.SendMessage("PilaPlayer", healthToAdd, SendMessageOptions.DontRequireReceiver);
			if (pickupSound) AudioSource.PlayClipAtPoint(pickupSound, myTransform.position, 0.75f);
			if (removeOnUse) Destroy(gameObject);
			

		}
		else
		{
			if (fullSound) AudioSource.PlayClipAtPoint(fullSound, myTransform.position, 0.75f);
		}
	}
	
	
}
