using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in is one static world, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty world and builds its scene in code, as the game joins it.</summary>
public abstract class SceneTest
{
	protected SceneTest() { Host.Reset(); }

	protected static GameObject Go(string name = "o", string tag = null)
	{
		var g = new GameObject(name);
		if (tag != null) g.tag = tag;
		return g;
	}

	protected static T Add<T>(string name = "o") where T : Component { return Go(name).AddComponent<T>(); }

	/// <summary>A 50-pixel touch button at x (a fraction of the screen width), half way up.</summary>
	protected static GUITexture Button(float x)
	{
		var b = Add<GUITexture>("button");
		b.transform.position = new Vector3(x, 0.5f, 0);
		b.pixelInset = new Rect(0, 0, 50, 50);
		return b;
	}

	/// <summary>A touch on the button in the given phase, then one frame.</summary>
	protected static void Tap(GUITexture button, TouchPhase phase = TouchPhase.Began)
	{
		Vector3 p = button.transform.position;
		Host.Touch(new Vector2(p.x * Screen.width + 25, p.y * Screen.height + 25), phase);
		Host.Step(0.1f);
	}

	/// <summary>Frames of the given length until seconds have passed.</summary>
	protected static void Run(float seconds, float frame = 0.25f)
	{
		for (int i = 0; i < Mathf.Round(seconds / frame); i++) Host.Step(frame);
	}

	protected static Animation Clips(string name, params string[] clips)
	{
		var a = Add<Animation>(name);
		foreach (string c in clips) a.AddClip(new AnimationClip(), c);
		return a;
	}

	/// <summary>The main camera, with the kit's CameraKick pointing at the player.</summary>
	protected static Camera MainCamera(GameObject player)
	{
		var cam = Add<Camera>("Main Camera");
		cam.tag = "MainCamera";
		cam.gameObject.AddComponent<CameraKick>().playerObj = player;
		return cam;
	}

	/// <summary>A click on the control last drawn with that text, then one frame.</summary>
	protected static void Click(string text)
	{
		Rect r = Host.Drawn.Last(d => d.text == text).rect;
		Host.Click(new Vector2(r.center.x, Screen.height - r.center.y));
		Host.Step(0.1f);
	}

	protected static bool Drawn(string text) { return Host.Drawn.Any(d => d.text == text); }
}
