using UnityEngine;

public class SaveButton : MonoBehaviour {
	
	public Texture2D SaveBackTex;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	
	void OnGUI(){
		
		GUI.depth = 10;
		
		
		// The button uses fixed pixel coordinates and does not scale with the screen size.
		if(GUI.Button(new Rect(839, 583, 150, 150) ,SaveBackTex))
		{

			// The positions are saved before the fade starts, so the data is written even if the
			// fade then loads another scene.
			GameObject.Find("BlockParent").SendMessage("SavePosition");
			GameObject.Find("FadeIn").SendMessage("Fade");

		}
	}
}
