using UnityEngine;

public class DecalsAutoDestruct : MonoBehaviour
{

    /// <summary>
    /// Scheduled once at start, so later changes to destructionTime have no effect.
    /// </summary>
    public float destructionTime = 10.0f;

	// Use this for initialization
	void Start () 
	{
        Destroy(gameObject, destructionTime);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
