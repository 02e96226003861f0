using UnityEngine;

public class Reset : MonoBehaviour {

	public string scene = string.Empty;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// Pressing R reloads the named scene, so scene must name a scene that is in the build.
		if(Input.GetKeyDown(KeyCode.R))
		Application.LoadLevel(scene);
	}
}
