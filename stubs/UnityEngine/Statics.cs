// Stand-in for UnityEngine's static services: Time, Screen, Input, Application, Debug, Gizmos,
// PlayerPrefs (in memory), QualitySettings, the immediate-mode GUI (each control kept in
// Host.Drawn) and the attributes the scripts carry.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 until changed, while Unity reports the real window size and offers
		/// these as read-only.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
		public static bool showCursor = true;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None = 0, Escape = 27 }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static List<Touch> touchList = new List<Touch>();
		internal static List<string> keys = new List<string>();
		internal static bool mouseDown;

		public static Touch[] touches { get { return touchList.ToArray(); } }
		public static int touchCount { get { return touchList.Count; } }
		public static Touch GetTouch(int index) { return touchList[index]; }
		public static bool GetKeyDown(string name) { return keys.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key.ToString().ToLowerInvariant()); }
		/// <summary>
		/// Only button 0 can report a press, whereas Unity also reads buttons 1 and 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static Vector3 mousePosition { get; internal set; }
	}

	/// <summary>Builds no scene: a load records what was asked.</summary>
	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(string name) { loadedLevelName = name; Host.LevelLoads++; }
		public static void LoadLevel(int index) { loadedLevel = index; Host.LevelLoads++; }
		public static void Quit() { Host.QuitAsked = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Host.Log.Add(Convert.ToString(message)); }
		/// <summary>
		/// Stores an error like any other message, with no level kept, unlike Unity's console.
		/// </summary>
		public static void LogError(object message) { Host.Log.Add(Convert.ToString(message)); }
	}

	/// <summary>Draws nothing.</summary>
	public static class Gizmos
	{
		public static Color color;
		public static void DrawCube(Vector3 center, Vector3 size) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}

	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> values = new Dictionary<string, object>();

		public static float GetFloat(string key) { object v; return values.TryGetValue(key, out v) && v is float ? (float)v : 0; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static bool HasKey(string key) { return values.ContainsKey(key); }
	}

	public static class QualitySettings
	{
		public static readonly string[] names = { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
		internal static int level;
		public static int GetQualityLevel() { return level; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	public class Font : Object { }
	public class GUIStyle { }
	public class GUISkin : Object { }

	public class GUILayoutOption
	{
		internal bool isHeight;
		internal float value;
	}

	/// <summary>A control drawn by the last OnGUI pass.</summary>
	public class Drawn
	{
		public string kind;
		public Rect rect;
		public string text;
	}

	/// <summary>GUI rects count y down from the top; a click counts for the first control whose rect holds it.</summary>
	public static class GUI
	{
		public static GUISkin skin;

		internal static bool Draw(string kind, Rect rect, string text)
		{
			Host.Drawn.Add(new Drawn { kind = kind, rect = rect, text = text });
			Vector3 m = Input.mousePosition;
			bool hit = Input.mouseDown && rect.Contains(new Vector2(m.x, Screen.height - m.y));
			if (hit && kind != "Label" && kind != "Box") Input.mouseDown = false; // the first control that takes the click uses it up
			return hit;
		}

		public static bool Button(Rect position, string text) { return Draw("Button", position, text); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Draw("Button", position, text); }
		public static void Label(Rect position, string text) { Draw("Label", position, text); }
		public static void Label(Rect position, string text, GUIStyle style) { Draw("Label", position, text); }
		public static void Box(Rect position, string text) { Draw("Box", position, text); }
		public static void Box(Rect position, string text, GUIStyle style) { Draw("Box", position, text); }

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			if (!Draw("HorizontalSlider", position, value.ToString())) return value;
			return leftValue + (Input.mousePosition.x - position.x) / position.width * (rightValue - leftValue);
		}
	}

	/// <summary>Places buttons one under another from the area's top left.</summary>
	public static class GUILayout
	{
		static Rect area;
		static float next;

		public static void BeginArea(Rect screenRect) { area = screenRect; next = screenRect.y; }
		public static void EndArea() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }

		public static GUILayoutOption Height(float height) { return new GUILayoutOption { isHeight = true, value = height }; }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption { value = width }; }

		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			float h = 20, w = area.width;
			foreach (GUILayoutOption o in options)
				if (o.isHeight) h = o.value; else w = o.value;
			var r = new Rect(area.x, next, w, h);
			next += h;
			return GUI.Draw("Button", r, text);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}

	public sealed class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		/// <summary>
		/// Drops the bounds, whereas Unity's RangeAttribute keeps them in its min and max fields.
		/// </summary>
		public RangeAttribute(float min, float max) { }
	}
}
