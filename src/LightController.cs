using System;
using UnityEngine;

//small script that randomly switches a light object on and off.
[Serializable]
public class LightController : MonoBehaviour
{
    public float flickerValue;
    Light lightSource;

    void  Start ()
    {
        lightSource = light;
    }
	
	void  Update ()
    { 

        //turn the light off when the random value exceeds flickerValue
	    var flickerCheck = UnityEngine.Random.value;
	
	    // Random.value lies in 0..1, so the light is on in roughly that share of frames. With
	    // flickerValue 0.8 it is lit about 80% of the time.
	    if (flickerCheck > flickerValue)
	    {
	        lightSource.enabled = false;
	    }
	    else
	    {
	        lightSource.enabled = true;
	    }

	}
}
