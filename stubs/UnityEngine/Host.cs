// Stand-in for the Unity engine: the host's part, which lays out objects, sets input and runs frames
// as the engine and a scene would.
using System.Collections.Generic;

namespace UnityEngine {

	public static class Host {

		// An object kept out of the scene: it neither runs nor is found, but Instantiate clones it.
		public static GameObject Prefab (string name) {
			GameObject prefab = new GameObject(name);
			GameObject.scene.Remove(prefab);
			return prefab;
		}

		// Every active object of that name, for the host to read.
		public static List<GameObject> FindAll (string name) {
			return GameObject.scene.FindAll(o => o.active && o.name == name);
		}

		public static void PointAt (float x, float y) {
			Input.mousePosition = new Vector3(x, y, 0);
		}

		public static void Press (KeyCode key) {
			Input.keys.Add(key);
		}

		public static void Click () {
			Input.buttons.Add(0);
		}

		// One frame: Start once before a component's first Update, then Update, then OnGUI, on the
		// components of active objects; the input set for it then goes up.
		public static void Frame (float deltaTime = 1 / 60f) {
			Time.deltaTime = deltaTime;
			Time.frameCount++;
			List<Component> live = new List<Component>();
			foreach (GameObject o in GameObject.scene.ToArray()) {
				if (o.active) {
					live.AddRange(o.components);
				}
			}
			foreach (Component c in live) {
				if (Runs(c) && !c.started) {
					c.started = true;
					c.Call("Start", null);
				}
			}
			foreach (Component c in live) {
				if (Runs(c)) {
					c.Call("Update", null);
				}
			}
			GUI.drawn.Clear();
			foreach (Component c in live) {
				if (Runs(c)) {
					c.Call("OnGUI", null);
				}
			}
			Input.keys.Clear();
			Input.buttons.Clear();
		}

		public static void Frames (int count, float deltaTime = 1 / 60f) {
			for (int i = 0; i < count; i++) {
				Frame(deltaTime);
			}
		}

		static bool Runs (Component c) {
			return c.gameObject.active && GameObject.scene.Contains(c.gameObject) && c.gameObject.components.Contains(c);
		}

		// Empties the scene for the next level; saved values stay.
		public static void ClearScene () {
			GameObject.scene.Clear();
			Input.keys.Clear();
			Input.buttons.Clear();
			GUI.drawn.Clear();
		}

		// Everything back as the engine starts, saved values too, between tests.
		public static void Reset () {
			ClearScene();
			PlayerPrefs.values.Clear();
			Time.frameCount = 0;
			Screen.showCursor = true;
			Screen.lockCursor = false;
			GUI.color = new Color(1, 1, 1, 1);
			Application.loadedLevelName = null;
		}
	}
}
