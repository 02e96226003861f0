/*
 * Hides the system cursor at start and draws cursorImage at the mouse position on each GUI pass.
 */
using UnityEngine;

public class MouseIcon : MonoBehaviour {

	public Texture2D cursorImage;

	int cursorWidth = 32;
	int cursorHeight = 32;

	void Start () {

		Screen.showCursor = false;

	}

	void OnGUI () {

		GUI.depth = 5;
		// Mouse Y counts up from the bottom while GUI Y counts down, so it is flipped with
		// Screen.height.
		GUI.DrawTexture(new Rect(Input.mousePosition.x - 10, Screen.height - Input.mousePosition.y - 8, cursorWidth, cursorHeight), cursorImage);
	}
}
