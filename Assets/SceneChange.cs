using UnityEngine;

public class SceneChange : MonoBehaviour {

	public string SceneName;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void Change()
	{

		// SendMessage calls this, and SceneName must match a scene in the build.
		Application.LoadLevel (SceneName);
	}

}
