// The host's part for one job: the flashlight and its battery. Builds the scene, taps the
// flashlight button, then runs 100 seconds of quarter-second frames.
using System;
using UnityEngine;

/// <summary>
/// Sets up a flashlight scene in code and runs it for 100 simulated seconds, printing the battery
/// level, the light state and which bars are showing every 10 seconds.
/// </summary>
static class Program
{
	static GUITexture Button(string name, float x)
	{
		var b = new GameObject(name).AddComponent<GUITexture>();
		// GUITexture.HitTest reads x and y as fractions of the screen, so the 64 by 64 pixelInset
		// sits at x·width, 0.1·height.
		b.transform.position = new Vector3(x, 0.1f, 0);
		b.pixelInset = new Rect(0, 0, 64, 64);
		return b;
	}

	static void Main()
	{
		// Clears the objects, time, input and PlayerPrefs left by any earlier run.
		Host.Reset();
		var player = new GameObject("Player");
		player.tag = "Player";
		player.AddComponent<FPSPlayer>();
		var cam = new GameObject("Main Camera");
		// Camera.main only returns a camera on an object tagged MainCamera.
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<CameraKick>().playerObj = player;
		var flashlight = new GameObject("linterna").AddComponent<Light>();

		// The battery sits on the camera object because handscontrol.recargar fetches
		// duracionbateria from playerCam.
		var battery = cam.AddComponent<duracionbateria>();
		battery.luz = flashlight.gameObject;
		GUITexture[] bars = new GUITexture[5];
		for (int i = 0; i < 5; i++) bars[i] = Button("barra" + (i + 1), 0.5f + i * 0.06f);
		battery.barra1 = bars[0]; battery.barra2 = bars[1]; battery.barra3 = bars[2]; battery.barra4 = bars[3]; battery.barra5 = bars[4];

		var hands = new GameObject("manos").AddComponent<handscontrol>();
		hands.playerCam = cam;
		hands.playerObj = player;
		hands.luz = flashlight;
		hands.batt = battery;
		// The one scripted tap lands in the first Step, after handscontrol.Start has switched the
		// light and drain off. With activa false, that tap turns them on.
		hands.activa = false;
		hands.camara = Button("camara", 0.05f);
		hands.rechard = Button("rechard", 0.15f);

		Vector3 p = hands.camara.transform.position;
		// Adding 32 to each coordinate puts the touch at the centre of the camara button.
		// Host.Step clears input afterwards, so only the first frame sees the touch.
		Host.Touch(new Vector2(p.x * Screen.width + 32, p.y * Screen.height + 32), TouchPhase.Began);
		for (int frame = 1; frame <= 400; frame++)
		{
			Host.Step(0.25f);
			// At 0.25 s per frame, every 40th frame prints once per 10 s, ten lines in all.
			if (frame % 40 != 0) continue;
			string shown = "";
			for (int i = 0; i < 5; i++) shown += bars[i].active ? (i + 1) + " " : "- ";
			Console.WriteLine("{0,5:F1} s  battery {1,6:F2}  light {2,-3}  bars {3}", Time.time, battery.bateria,
				flashlight.enabled && flashlight.gameObject.active ? "on" : "off", shown);
		}
	}
}
