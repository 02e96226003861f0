using UnityEngine;

public class MouseFalse : MonoBehaviour {
	// Use this for initialization
	void Start (){
		Screen.showCursor = false;
		Screen.lockCursor = true;
	}
	// Update is called once per frame
	void Update (){
		if(Input.GetKeyDown(KeyCode.Escape)){
			// Only the lock is released; the cursor stays hidden.
			Screen.lockCursor = false;
		}
	}
}
