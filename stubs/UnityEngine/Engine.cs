// Stand-in for the Unity engine: time, input, screen, GUI, saved values, levels, camera and physics.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {

	public static class Time {

		public static float deltaTime;
		public static int frameCount;
	}

	public enum KeyCode { Escape, R, Space }

	// What the host set is down for one frame only.
	public static class Input {

		public static Vector3 mousePosition;
		internal static List<KeyCode> keys = new List<KeyCode>();
		internal static List<int> buttons = new List<int>();

		public static bool GetKeyDown (KeyCode key) {
			return keys.Contains(key);
		}

		public static bool GetMouseButtonDown (int button) {
			return buttons.Contains(button);
		}
	}

	public static class Screen {

		public static int width = 1024;
		public static int height = 768;
		public static bool showCursor = true;
		public static bool lockCursor;
	}

	public static class GUI {

		public static Color color = new Color(1, 1, 1, 1);
		public static int depth;
		// Every texture drawn in this frame's OnGUI, for the host to read.
		public static List<(Rect rect, Color color, Texture image)> drawn = new List<(Rect, Color, Texture)>();

		public static void DrawTexture (Rect position, Texture image) {
			drawn.Add((position, color, image));
		}

		public static bool Button (Rect position, Texture image) {
			return Pressed(position);
		}

		public static bool Button (Rect position, string text) {
			return Pressed(position);
		}

		// GUI space counts y down from the top of the screen.
		static bool Pressed (Rect r) {
			float x = Input.mousePosition.x;
			float y = Screen.height - Input.mousePosition.y;
			return Input.GetMouseButtonDown(0) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
		}
	}

	public static class PlayerPrefs {

		internal static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key) {
			return values.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static float GetFloat (string key) {
			return values.TryGetValue(key, out object v) && v is float f ? f : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void SetFloat (string key, float value) {
			values[key] = value;
		}

		public static bool HasKey (string key) {
			return values.ContainsKey(key);
		}

		public static void DeleteKey (string key) {
			values.Remove(key);
		}
	}

	public static class Application {

		// The level last asked for; the host lays it out.
		public static string loadedLevelName;
		public static string dataPath = Directory.CreateTempSubdirectory("unity-data").FullName;

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public class Camera : Component {

		public float fieldOfView = 60;

		public static Camera main {
			get {
				GameObject camera = GameObject.scene.Find(o => o.active && o.tag == "MainCamera");
				return camera == null ? null : camera.GetComponent<Camera>();
			}
		}

		// A perspective ray from the camera through the screen point (y counts up from the bottom).
		public Ray ScreenPointToRay (Vector3 position) {
			float tan = (float)Math.Tan(fieldOfView * Math.PI / 360);
			Vector3 local = new Vector3((2 * position.x / Screen.width - 1) * tan * Screen.width / Screen.height, (2 * position.y / Screen.height - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public static class Physics {

		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit();
			float nearest = maxDistance;
			foreach (GameObject o in GameObject.scene) {
				Collider c = o.GetComponent<Collider>();
				float distance = c != null && o.active ? c.Distance(ray) : -1;
				if (distance >= 0 && distance <= nearest) {
					nearest = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}

	// A box of size, scaled with its object, around the object's position.
	public class Collider : Component {

		public Vector3 size = new Vector3(1, 1, 1);

		// How far along the ray it enters the box; -1 where it misses.
		internal float Distance (Ray ray) {
			float near = 0, far = float.MaxValue;
			for (int i = 0; i < 3; i++) {
				float half = size[i] * transform.localScale[i] / 2;
				float start = ray.origin[i] - transform.position[i];
				if (ray.direction[i] == 0) {
					if (Math.Abs(start) > half) {
						return -1;
					}
					continue;
				}
				float a = (-half - start) / ray.direction[i], b = (half - start) / ray.direction[i];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
			}
			return near <= far ? near : -1;
		}
	}

	public class Renderer : Component {

		public bool enabled = true;
		public Material material;
	}

	public class GUIText : Component {

		public string text;
		public int fontSize;
	}

	public class AudioSource : Component {

		float level = 1;

		public float volume {
			get { return level; }
			set { level = Math.Clamp(value, 0, 1); }
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object { }
}
