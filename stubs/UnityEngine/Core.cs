// Stand-in for UnityEngine's object model (Unity 4 API): Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform, with SendMessage, Invoke and coroutines run by Host.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		static bool IsNull(Object o) { return (object)o == null || o.destroyed; }

		public static implicit operator bool(Object o) { return !IsNull(o); }

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object o) { return o is Object u ? this == u : o == null && IsNull(this); }

		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj)) Host.destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Host.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }

		public bool active { get { return activeSelf; } set { activeSelf = value; } }
		public bool activeInHierarchy
		{
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return components.Find(c => type.IsInstanceOfType(c) && !c.destroyed); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		/// <summary>
		/// Unlike Unity's AddComponent, which runs Awake on an active object at once, no message is
		/// sent here. Host.Step sends Awake in the next frame.
		/// </summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!Host.Deliver(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			bool found = false;
			for (Transform t = transform; t != null; t = t.parent)
				found |= Host.Deliver(t.gameObject, methodName, value);
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject FindWithTag(string tag)
		{
			return Host.objects.Find(g => g.tag == tag && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Light light { get { return gameObject.light; } }
		public Camera camera { get { return gameObject.camera; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }

		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { gameObject.SendMessage(methodName, value, options); }
		public void SendMessageUpwards(string methodName) { gameObject.SendMessageUpwards(methodName); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { gameObject.SendMessageUpwards(methodName, options); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Setting enabled only stores the flag. Unlike Unity, no OnEnable or OnDisable message is
		/// sent.
		/// </summary>
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time)
		{
			Host.invokes.Add(new Host.Pending { owner = this, method = methodName, due = Time.time + time });
		}

		public bool IsInvoking(string methodName)
		{
			return Host.invokes.Exists(p => p.owner == this && p.method == methodName);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Host.Find(GetType(), methodName).Invoke(this, null));
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var p = new Host.Pending { owner = this, routine = routine };
			Host.Resume(p);
			// The returned Coroutine is empty, so another coroutine that yields it waits a single
			// frame, whereas Unity waits until that coroutine finishes.
			return new Coroutine();
		}
	}

	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		/// <summary>
		/// parent only affects activeInHierarchy, SendMessageUpwards and the destruction of
		/// children. Unlike Unity, position and rotation are plain world values that stay put when
		/// the parent moves.
		/// </summary>
		public Transform parent;
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public Vector3 forward
		{
			get { return rotation * new Vector3(0, 0, 1); }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public Vector3 right { get { return rotation * new Vector3(1, 0, 0); } }
	}
}
