using UnityEngine;

public class MouseTrue : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// This shows the system cursor again in scenes that do not use MouseIcon.
		Screen.showCursor = true;
	}

	// Update is called once per frame
	void Update () {

	}
}
