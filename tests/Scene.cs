using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty engine and lays out its objects as the scene would.
public abstract class Scene {

	protected Scene () {
		Host.Reset();
	}

	protected static GameObject Make (string name, float x = 0, float y = 0, float z = 0) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	// A main camera at the origin that looks along z and publishes what the pointer is over.
	protected static void MouseCamera () {
		GameObject camera = Make("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		camera.AddComponent<SelectedWithMouseScript>();
	}
}
