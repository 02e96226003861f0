using UnityEngine;

public class SelectButton : MonoBehaviour {
	
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}

	
	
	void OnGUI () {
		
		Rect GetRect = new Rect(10, 10, 400, 100);
		
		// This button only prints a message and changes no state.
		bool pressed = GUI.Button(GetRect, "Set UP!!");
		
		if (pressed)
		{
			print ("Stand by Ready!");
		}
	}
}
