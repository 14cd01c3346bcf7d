// Stand-in for UnityEngine's built-in components and assets as the game's scripts use them:
// Camera, Light, Animation, audio, Renderer and Material, GUIText, GUITexture and NavMeshAgent.
// Nothing is rendered or heard; each keeps the state the scripts set and read.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class Camera : Behaviour
	{
		Matrix4x4? projection;
		public float fieldOfView = 60;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000;
		public float aspect { get { return Screen.width / (float)Screen.height; } }

		/// <summary>The first enabled Camera on an active object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject g in Host.objects)
				{
					Camera c = g.GetComponent<Camera>();
					if (g.tag == "MainCamera" && c && c.enabled && g.activeInHierarchy) return c;
				}
				return null;
			}
		}

		/// <summary>From the camera's position through a screen point (pixels, y up).</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float t = (float)Math.Tan(fieldOfView * Math.PI / 360);
			float x = (position.x / Screen.width * 2 - 1) * t * aspect;
			float y = (position.y / Screen.height * 2 - 1) * t;
			return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1));
		}

		/// <summary>World to camera space, where the camera looks down -z (OpenGL's convention).</summary>
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.identity;
				flip[10] = -1;
				return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
			}
		}

		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (projection.HasValue) return projection.Value;
				float f = 1 / (float)Math.Tan(fieldOfView * Math.PI / 360), n = nearClipPlane, fa = farClipPlane;
				var p = new Matrix4x4();
				p[0, 0] = f / aspect;
				p[1, 1] = f;
				p[2, 2] = -(fa + n) / (fa - n);
				p[2, 3] = -2 * fa * n / (fa - n);
				p[3, 2] = -1;
				return p;
			}
			set { projection = value; }
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class AnimationClip : Object { }

	public class AnimationState
	{
		public string name;
		public WrapMode wrapMode;
		public int layer;
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;
		public WrapMode wrapMode;

		public void AddClip(AnimationClip clip, string newName)
		{
			states[newName] = new AnimationState { name = newName };
		}

		public AnimationState this[string name]
		{
			get { AnimationState s; return states.TryGetValue(name, out s) ? s : null; }
		}

		public bool Play(string animation)
		{
			if (!states.ContainsKey(animation))
			{
				Debug.LogError("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			playing = animation;
			return true;
		}

		public void CrossFade(string animation) { Play(animation); }
		public void Stop() { playing = null; }
		public bool isPlaying { get { return playing != null; } }
		public bool IsPlaying(string name) { return playing == name; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		float level = 1;
		public float volume { get { return level; } set { level = Math.Clamp(value, 0f, 1f); } }

		/// <summary>Makes no sound here.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
	}

	public class Material : Object
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class GUIElement : Behaviour { }

	public class GUIText : GUIElement
	{
		public string text = "";
		public Material material = new Material();
		public Vector2 pixelOffset;
	}

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Texture texture;
		public Rect pixelInset;

		/// <summary>True when the point lies in the texture's screen rect: its transform's x and y as
		/// fractions of the screen, plus pixelInset.</summary>
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 p = transform.position;
			var r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return r.Contains(screenPosition);
		}
	}

	/// <summary>Moves straight toward its destination; Host.Step does the moving.</summary>
	public class NavMeshAgent : Behaviour
	{
		Vector3 target;
		internal bool moving;
		public float speed = 3.5f;
		public float angularSpeed = 120;
		public float stoppingDistance;

		public Vector3 destination
		{
			get { return target; }
			set { target = value; moving = true; }
		}

		public void Stop() { moving = false; }

		internal void Move(float deltaTime)
		{
			Vector3 to = target - transform.position;
			float step = Math.Min(speed * deltaTime, to.magnitude - stoppingDistance);
			if (moving && step > 0) transform.position += to.normalized * step;
		}
	}
}
