// Stand-in for the Unity engine and the Parse SDK: what the scripts and the example call.
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Parse { }

namespace UnityEngine {
	public class GameObject {
		static readonly List<GameObject> scene = new();
		readonly List<Component> components = new();
		bool active = true;
		string name;
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) => scene.Find(g => g.active && g.name == name);
		public void SetActive(bool value) => active = value;
		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		/// <summary>
		/// A missing method is skipped silently here, while Unity's default SendMessage logs an
		/// error when no component has a receiver.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
		public static implicit operator bool(GameObject g) => g != null;
	}
	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Returns the component itself in this stub, unlike Unity, which returns the object's
		/// Transform.
		/// </summary>
		public Component transform => this;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { }
	public class Camera : Component { public bool enabled = true; }
	public class Texture { }
	public class GUITexture : Component {
		public Texture texture;
		public RectangleF pixelInset;
		public RectangleF GetScreenRect() => pixelInset;
	}
	public static class Input {
		public static PointF mousePosition;
		public static bool leftPressed;
		public static bool GetMouseButtonDown(int button) => button == 0 && leftPressed;
	}
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> prefs = new();
		public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
		public static void SetInt(string key, int value) => prefs[key] = value;
		public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
		public static void SetString(string key, string value) => prefs[key] = value;
	}
	public static class AudioListener { public static float volume = 1; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
}
