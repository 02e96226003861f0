using UnityEngine;

public class SelectSceneCameraController : MonoBehaviour {

	public int Count;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetKeyDown(KeyCode.Space))
		{
			Count++;
		}
		
		// An odd count turns the camera to 180 degrees and an even count turns it back to 0.
		if(Count%2 != 0){
			
			// This call is repeated every frame while the target stays the same.
			iTween.RotateTo(gameObject, iTween.Hash("y", 180,"time",3.0f));
		}
		
		else{
			
			iTween.RotateTo(gameObject, iTween.Hash("y", 0,"time",3.0f));
			
			
		}
		
	}






}
