// Stands in for the Unity engine: only the members that the scripts and their host call.
// It draws, plays and loads nothing; the host (example/, tests/) sets Time and Input.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public GameObject(string name) {
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components) {
				if (component is T found) return found;
			}
			return null;
		}

		// Calls the method of that name, private ones too, on each component, as the engine calls Start or Update.
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) method.Invoke(component, null);
			}
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform {
		public Vector3 eulerAngles;

		public void Rotate(Vector3 eulers) {
			eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 up = new Vector3(0, 1, 0);
		public static Vector3 right = new Vector3(1, 0, 0);

		public Vector3(float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float d) {
			return new Vector3(v.x * d, v.y * d, v.z * d);
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	// Blank placeholder art.
	public class Texture2D {
	}

	public class Material {
		public Texture2D mainTexture;
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer {
		public Color color;
	}

	public class AudioSource : Component {
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public static class Time {
		public static float time, deltaTime;
	}

	public static class Input {
		public static bool mouseButtonDown;	// set by the host for the frame of a left click

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseButtonDown;
		}
	}

	public static class Application {
		public static int loadedLevel;

		public static void LoadLevel(int index) {
			loadedLevel = index;
		}
	}
}
