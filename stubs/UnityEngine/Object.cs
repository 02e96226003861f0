// Stand-in for the Unity engine: objects, components and transforms, kept in memory.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public string name;

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			// Only GameObjects can be cloned here, since a component passed as the original throws
			// InvalidCastException, while Unity clones that component's object and returns the
			// copied component.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			// Child objects are not cloned here, unlike Unity, which copies the whole hierarchy.
			foreach (Component c in source.components) {
				if (!(c is Transform)) {
					clone.components.Add(c.Clone(clone));
				}
			}
			return clone;
		}

		/// <summary>
		/// Removal happens at once here, whereas Unity destroys at the end of the frame, and a
		/// destroyed object's children stay in the scene.
		/// </summary>
		public static void Destroy (Object obj) {
			if (obj is GameObject) {
				GameObject.scene.Remove((GameObject)obj);
			} else {
				Component c = (Component)obj;
				c.gameObject.components.Remove(c);
			}
		}
	}

	public class GameObject : Object {

		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		internal bool active = true;
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public static GameObject Find (string name) {
			return scene.Find(o => o.active && o.name == name);
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}

		public T[] GetComponents<T> () where T : Component {
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public void SendMessage (string methodName, object value = null) {
			bool received = false;
			foreach (Component c in components.ToArray()) {
				received |= c.Call(methodName, value);
			}
			if (!received) {
				Debug.Log("SendMessage " + methodName + " has no receiver!");
			}
		}

		public void SetActiveRecursively (bool state) {
			active = state;
			foreach (Transform child in transform) {
				child.gameObject.SetActiveRecursively(state);
			}
		}
	}

	public class Component : Object {

		public GameObject gameObject;
		internal bool started;

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public GUIText guiText { get { return gameObject.guiText; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		public void SendMessage (string methodName, object value = null) {
			gameObject.SendMessage(methodName, value);
		}

		// Calls the named method, public or not, as the engine's messages do; false where there is none.
		internal bool Call (string methodName, object value) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method == null) {
				return false;
			}
			object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
			method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
			return true;
		}

		internal Component Clone (GameObject owner) {
			// Fields are copied shallowly, so a clone shares its arrays and lists with the source,
			// whereas Unity copies serialized arrays and lists into the clone.
			Component c = (Component)MemberwiseClone();
			c.gameObject = owner;
			c.started = false;
			return c;
		}
	}

	public class MonoBehaviour : Component {

		public static void print (object message) {
			Debug.Log(message);
		}
	}

	public class Transform : Component, IEnumerable {

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		Transform parentTransform;
		List<Transform> children = new List<Transform>();

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		public Transform parent {
			get { return parentTransform; }
			set {
				if (parentTransform != null) {
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null) {
					value.children.Add(this);
				}
			}
		}

		public void Rotate (float xAngle, float yAngle, float zAngle) {
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public IEnumerator GetEnumerator () {
			return children.ToArray().GetEnumerator();
		}
	}
}
