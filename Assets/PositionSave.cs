using UnityEngine;

public class PositionSave : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// A block whose position was saved takes it back; an unsaved one stays where the scene put it.
		if(PlayerPrefs.HasKey("PositionX"+ gameObject.name))
		{
			transform.position = new Vector3(PlayerPrefs.GetFloat("PositionX"+ gameObject.name) , PlayerPrefs.GetFloat("PositionY"+ gameObject.name) , PlayerPrefs.GetFloat("PositionZ"+ gameObject.name));
		}
	}

	void Save()
	{
		PlayerPrefs.SetFloat("PositionX"+ gameObject.name, transform.position.x);
		PlayerPrefs.SetFloat("PositionY"+ gameObject.name, transform.position.y);
		PlayerPrefs.SetFloat("PositionZ"+ gameObject.name, transform.position.z);
	}
}
