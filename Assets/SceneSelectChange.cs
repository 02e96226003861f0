/*
 * Change checks a fixed list of named objects and loads the scene tied to each one whose Y
 * rotation is nonzero. The two logo objects also store EditORPlay, 0 for play or 1 for edit,
 * before loading StageEdit.
 */
using UnityEngine;

public class SceneSelectChange : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


	}

	public void Change()
	{
		// GameObject.Find returns null when no active object has this name, so each listed object
		// must exist for the transform access to succeed.
		if(GameObject.Find("Blue").transform.rotation.y != 0)
		{
			Debug.Log("Blue");
			// The checks do not return after loading, so more than one branch can run in the same
			// call.
			Application.LoadLevel ("00");
		}
		
		if(GameObject.Find("Yellow").transform.rotation.y != 0)
		{
			Debug.Log("Yellow");
			
			Application.LoadLevel ("01");
		}
		
		if(GameObject.Find("Red").transform.rotation.y != 0)
		{
			Debug.Log("Red");
			
			Application.LoadLevel ("02");
		}
		
		if(GameObject.Find("Lightblue").transform.rotation.y != 0)
		{
			Debug.Log("Lightblue");
			
			Application.LoadLevel ("03");
		}
		
		if(GameObject.Find("Orange").transform.rotation.y != 0)
		{
			Debug.Log("Orange");
			
			Application.LoadLevel ("04");
		}
		
		if(GameObject.Find("Purple").transform.rotation.y != 0)
		{
			Debug.Log("Purple");

			Application.LoadLevel ("05");

		}

		if(GameObject.Find("PlayLOGO").transform.rotation.y != 0)
		{
			Debug.Log("PlayLOGO");

			// PlayEditJudge reads this value when StageEdit starts to choose which parent is
			// active.
			PlayerPrefs.SetInt("EditORPlay",0);
			Application.LoadLevel ("StageEdit");
		}

		if(GameObject.Find("EditLOGO").transform.rotation.y != 0)
		{
			Debug.Log("EditLOGO");

			PlayerPrefs.SetInt("EditORPlay",1);
			Application.LoadLevel ("StageEdit");
		}
		
	}
}
