// Not part of Unity's API: Host plays the engine's part for the example, the tests and any run.
// It builds no scene; the caller builds one in code, then steps frames and hands in input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public float due;
			public int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		static readonly List<Pending> routines = new List<Pending>();
		static List<Collider[]> touching = new List<Collider[]>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int frame;

		/// <summary>The GUI controls drawn by the last OnGUI pass.</summary>
		public static readonly List<Drawn> Drawn = new List<Drawn>();
		/// <summary>What Debug.Log and Debug.LogError were given.</summary>
		public static readonly List<string> Log = new List<string>();
		/// <summary>How many times Application.LoadLevel was asked.</summary>
		public static int LevelLoads;
		public static bool QuitAsked;

		public static void Reset()
		{
			objects.Clear();
			destroys.Clear();
			invokes.Clear();
			routines.Clear();
			touching.Clear();
			Drawn.Clear();
			Log.Clear();
			PlayerPrefs.values.Clear();
			ClearInput();
			Input.mousePosition = Vector3.zero;
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Application.loadedLevelName = "";
			Application.loadedLevel = 0;
			QualitySettings.level = 0;
			LevelLoads = 0;
			QuitAsked = false;
			frame = 0;
		}

		public static void Touch(Vector2 position, TouchPhase phase)
		{
			Input.touchList.Add(new Touch { position = position, phase = phase });
		}

		/// <summary>A key pressed down for the next Step: "s", "y", "escape" for KeyCode.Escape.</summary>
		public static void Key(string name) { Input.keys.Add(name); }

		/// <summary>Mouse button 0 down at a screen point (y up, as Input.mousePosition).</summary>
		public static void Click(Vector2 position)
		{
			Input.mouseDown = true;
			Input.mousePosition = position;
		}

		static void ClearInput()
		{
			Input.touchList.Clear();
			Input.keys.Clear();
			Input.mouseDown = false;
		}

		/// <summary>One frame of the given length in seconds, scaled by Time.timeScale.</summary>
		public static void Step(float seconds)
		{
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Behaviours())
				if (!b.awoken && b.gameObject.activeInHierarchy) { b.awoken = true; Call(b, "Awake"); }
			foreach (MonoBehaviour b in Behaviours())
				if (Runs(b) && !b.started) { b.started = true; Call(b, "Start"); }
			foreach (MonoBehaviour b in Behaviours())
				if (Runs(b) && b.started) Call(b, "Update");
			foreach (GameObject g in objects.ToArray())
			{
				NavMeshAgent agent = g.GetComponent<NavMeshAgent>();
				if (agent && agent.enabled && g.activeInHierarchy) agent.Move(Time.deltaTime);
			}
			// Trigger messages arrive after Update here, while Unity sends them during its physics
			// step, before Update.
			Triggers();
			RunDue();
			foreach (MonoBehaviour b in Behaviours())
			{
				Camera cam = b.GetComponent<Camera>();
				if (Runs(b) && b.started && cam && cam.enabled) Call(b, "OnPreCull");
			}
			Drawn.Clear();
			// OnGUI runs once per Step, whereas Unity calls it at least twice a frame, for the
			// layout and repaint events.
			foreach (MonoBehaviour b in Behaviours())
				if (Runs(b) && b.started) Call(b, "OnGUI");
			foreach (var d in destroys.ToArray())
				if (d.Value <= Time.time) { destroys.Remove(d); Kill(d.Key); }
			invokes.RemoveAll(p => p.owner.destroyed);
			routines.RemoveAll(p => p.owner.destroyed);
			ClearInput();
		}

		static MonoBehaviour[] Behaviours()
		{
			return objects.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();
		}

		static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		static void Call(MonoBehaviour b, string name)
		{
			MethodInfo m = Find(b.GetType(), name);
			if (m != null && !b.destroyed) Invoke(b, m, null);
		}

		/// <summary>The script's own method of that name with at most one parameter, whatever its access.</summary>
		internal static MethodInfo Find(Type type, string name)
		{
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			return methods[key] = m;
		}

		static object Invoke(MonoBehaviour b, MethodInfo m, object value)
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] args = null;
			if (ps.Length == 1)
			{
				Type pt = ps[0].ParameterType;
				if (value != null && !pt.IsInstanceOfType(value)) { Debug.LogError("Failed to call function " + m.Name + " of class " + b.GetType().Name); return null; }
				if (value == null && pt.IsValueType) value = Activator.CreateInstance(pt);
				args = new[] { value };
			}
			return m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>Calls the method on every MonoBehaviour of an active object; true when one has it.</summary>
		internal static bool Deliver(GameObject g, string name, object value)
		{
			bool found = false;
			if (!g.activeInHierarchy) return false;
			foreach (MonoBehaviour b in g.components.OfType<MonoBehaviour>().ToArray())
			{
				MethodInfo m = Find(b.GetType(), name);
				if (m == null || b.destroyed) continue;
				found = true;
				Invoke(b, m, value);
			}
			return found;
		}

		static void Triggers()
		{
			var live = objects.ToArray().SelectMany(g => g.components.OfType<Collider>()).Where(c => c.Live).ToArray();
			var now = new List<Collider[]>();
			for (int i = 0; i < live.Length; i++)
				for (int j = i + 1; j < live.Length; j++)
				{
					Collider a = live[i], b = live[j];
					if (ReferenceEquals(a.gameObject, b.gameObject) || !(a.isTrigger || b.isTrigger) || !Physics.Overlap(a, b)) continue;
					now.Add(new[] { a, b });
					Pair(a, b, touching.Any(p => ReferenceEquals(p[0], a) && ReferenceEquals(p[1], b)) ? "OnTriggerStay" : "OnTriggerEnter");
				}
			foreach (Collider[] p in touching)
				if (p[0].Live && p[1].Live && !now.Any(q => ReferenceEquals(q[0], p[0]) && ReferenceEquals(q[1], p[1])))
					Pair(p[0], p[1], "OnTriggerExit");
			touching = now;
		}

		static void Pair(Collider a, Collider b, string message)
		{
			Deliver(a.gameObject, message, b);
			Deliver(b.gameObject, message, a);
		}

		static void RunDue()
		{
			for (;;)
			{
				Pending next = invokes.Where(p => p.due <= Time.time && !p.owner.destroyed).OrderBy(p => p.due).FirstOrDefault();
				if (next == null) break;
				invokes.Remove(next);
				Invoke(next.owner, Find(next.owner.GetType(), next.method), null);
			}
			foreach (Pending p in routines.ToArray())
				if (p.frame < frame && p.due <= Time.time && !p.owner.destroyed) { routines.Remove(p); Resume(p); }
		}

		/// <summary>Runs a coroutine to its next yield: WaitForSeconds waits scaled time, anything else a frame.</summary>
		internal static void Resume(Pending p)
		{
			if (!p.routine.MoveNext()) return;
			var wait = p.routine.Current as WaitForSeconds;
			p.frame = frame;
			p.due = Time.time + (wait != null ? wait.seconds : 0);
			routines.Add(p);
		}

		static void Kill(Object o)
		{
			if (o.destroyed) return;
			o.destroyed = true;
			var c = o as Component;
			if ((object)c != null) c.gameObject.components.Remove(c);
			var g = o as GameObject;
			if ((object)g == null) return;
			objects.Remove(g);
			foreach (GameObject child in objects.Where(x => ReferenceEquals(x.transform.parent, g.transform)).ToArray()) Kill(child);
			foreach (Component part in g.components) part.destroyed = true;
		}
	}
}
