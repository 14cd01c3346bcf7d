using UnityEngine;
public class FPS : MonoBehaviour
{

public float updateInterval = 0.5f;
 
 private float accum = 0.0f; // FPS accumulated over the interval
 private int frames = 0; // Frames drawn over the interval
 private float timeleft = 0.0f; // Left time for current interval
 
 void Start ()
 {
     // Needs a GUIText to write to. Without one the script disables itself.
     if( !GetComponent<GUIText>() )
     {
         enabled = false;
         return;
     }
     timeleft = updateInterval;
 }
 
 void Update()
 {
     timeleft -= Time.deltaTime;
     // Each frame adds its own rate scaled by timeScale. For example, 30 frames of 1/60 s give
     // accum 1800 and frames 30, so 60 FPS.
     accum += Time.timeScale/Time.deltaTime;
     frames++;
 
     // Interval ended - update GUI text and start new interval
     if( timeleft <= 0.0 )
     {
         // display two fractional digits (f2 format)
         float fps = accum/frames;
         string format = System.String.Format("{0:F2} FPS",fps);
         GetComponent<GUIText>().text = format;
 
         // Below 10 shows red, 10 up to 30 shows yellow, and 30 or more shows green.
         if(fps < 10)
             GetComponent<GUIText>().material.color = Color.red;
         else 
             if(fps < 30)
                 GetComponent<GUIText>().material.color = Color.yellow;
             else
                 GetComponent<GUIText>().material.color = Color.green;
         timeleft = updateInterval;
         accum = 0.0f;
         frames = 0;
     }
 }

void OnGUI ()

	{
	GUI.Box(new Rect(Screen.width/2 - 200, Screen.height - 50, 400, 30), "Press F to command your allies to follow you, G to stop!");
	}
}
