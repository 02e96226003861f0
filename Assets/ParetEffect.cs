using UnityEngine;

public class ParetEffect : MonoBehaviour {

	public float position;
	public float Speed = 0.1f;
	public float haba = 0.5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// This spins by a fixed amount per frame, so the spin rate depends on the frame rate.
		transform.Rotate(0,0,0.5f);

		transform.position = new Vector3 (transform.position.x , Mathf.Sin(Time.frameCount * Speed) * haba + position , transform.position.z); 
	
	}

	void OnTriggerEnter(Collider other)
	{

		// A palette pickup vanishes once the player touches it.
		if(other.tag == "Player")
		{
			Destroy(gameObject);
		}
	}
}
