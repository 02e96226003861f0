/*
 * After an Interval countdown in seconds, each frame sets every selected axis to sin(frameCount ×
 * Speed) × haba + position, so the object swings between position − haba and position + haba.
 */
using UnityEngine;

public class Move : MonoBehaviour {

	public float Speed;
	public float haba;
	public float position;
	public bool x;
	public bool y;
	public bool z;
	public float Interval;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Interval >= 0)
		{
			// The countdown follows real time, but the swing phase uses frameCount, so its rate
			// depends on frame rate.
			Interval -= 1 * Time.deltaTime;
		}

		else if(Interval <= 0)
		{
			if(x){

				transform.position = new Vector3 (Mathf.Sin(Time.frameCount * Speed) * haba + position , transform.position.y , transform.position.z); 
		
			}

			if(y){
			
				transform.position = new Vector3 (transform.position.x , Mathf.Sin(Time.frameCount * Speed) * haba + position , transform.position.z); 
			
			}
			
			if(z){
				
				transform.position = new Vector3 (transform.position.x , transform.position.y , Mathf.Sin(Time.frameCount * Speed) * haba + position); 
				
			}
		}



	
	}
}
