/*
 * At start, sets Y rotation to 90 or 0 degrees from a per-object preference. SaveRotateY stores 1
 * for a turned object or 2 for an unturned one.
 */
using UnityEngine;

public class RotateSave : MonoBehaviour {

	public int EditJudge;

	// Use this for initialization
	void Start () {
	
		// The key is RotationY plus the object name, so objects with the same name share a value.
		// A result of 0 leaves the rotation untouched.
		EditJudge = PlayerPrefs.GetInt("RotationY"+ gameObject.name);

		if(EditJudge == 1)
		{
			{
				transform.rotation = Quaternion.Euler(0 , 90 , 0); 
			}
		}

		else if(EditJudge == 2)
		{
			transform.rotation = Quaternion.Euler(0 , 0 , 0); 
		}
	}
	
	// Update is called once per frame
	void Update () {
		


	}

	void SaveRotateY()   
	{

		// rotation.y is the quaternion component, not an angle in degrees.
		if(transform.rotation.y != 0)
		{
			EditJudge = 1;
		}

		else if(transform.rotation.y == 0)
		{
			EditJudge = 2;

		}

		PlayerPrefs.SetInt("RotationY"+ gameObject.name, EditJudge);

	
	}
}
