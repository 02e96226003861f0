using UnityEngine;

public class Rotate : MonoBehaviour {

	public bool x;
	public bool y;
	public bool z;

	public float rotation = 0.5f;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {


		if(x){

		// The rotation amount is in degrees per frame, so the spin speed depends on the frame
		// rate.
		transform.Rotate(rotation, 0, 0);

		}
			

			if(y){

		
		transform.Rotate(0, rotation, 0);

		}
			

			if(z){

		
		transform.Rotate(0, 0, rotation);

			}


	}
}
