// A plain stand-in for the Unity engine: it draws nothing and runs no physics. It holds
// the members the scripts in src/ use and the few a host needs to drive them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		// Gone from play: inactive, so it gets no more messages.
		public static void DestroyObject (Object obj) {
			if (obj is GameObject) ((GameObject)obj).SetActive(false);
		}
	}

	public class GameObject : Object {
		public string tag;
		public bool activeSelf { get; private set; }
		List<Component> components = new List<Component>();

		public GameObject () {
			activeSelf = true;
			AddComponent<Transform>();
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T) return (T)c;
			}
			return null;
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		// Calls the named method, public or not, on each script of an active object.
		public void SendMessage (string methodName, object value = null) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (activeSelf && c is MonoBehaviour && m != null) {
					m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return GetComponent<Transform>(); } }
		public string tag { get { return gameObject.tag; } }
		public Light light { get { return GetComponent<Light>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Rotate (Vector3 eulers) {
			eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
		}
	}

	public class Collider : Component {
	}

	public class Light : Component {
		public float intensity;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class Material {
		public Vector2 mainTextureScale;
	}

	public class GUIText : Component {
		public string text = "";
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class Time {
		// Set by the host before each frame.
		public static float deltaTime;
	}

	public class Application {
		public static int loadedLevel { get; private set; }

		public static void LoadLevel (int index) {
			loadedLevel = index;
		}
	}

	public class GUI {
		// Set by the host before it sends OnGUI; null for no click.
		public static Vector2? click;

		public static void Box (Rect position, string text) {
			Console.WriteLine(text);
		}

		public static bool Button (Rect position, string text) {
			Console.WriteLine("[" + text + "]");
			return click.HasValue && position.Contains(click.Value);
		}
	}
}
