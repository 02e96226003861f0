using UnityEngine;

public class ReSpawn : MonoBehaviour {

	public GameObject RespawnPoint;
	public GameObject Player;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{

		// Any collider that enters the trigger moves the player back to the spawn point, not only
		// the player itself.
		Player.transform.position = RespawnPoint.transform.position;
	}
}
