/*
 * Spawns Block prefabs in a grid six wide, stepping Yoko along Z by 40 and Tate up Y by 17.5 for
 * each row. Pressing Space spawns a full ten-row grid at once.
 */
using UnityEngine;

public class SceneChangeEffectController : MonoBehaviour {

	public GameObject[] Block;
	public int Tate;
	public int Yoko;
	public float Counter;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.Space))
		{

			// Block (i, j) is placed i × 17.5 up and j × 40 along Z, so (2, 3) sits at +35 and
			// +120.
			for(int i = 0; i < 10; i++)
			{
				
				for(int j = 0; j < 6; j++)
				{
					
					Debug.Log(j);
					
					
					Instantiate( Block[j] , new Vector3( transform.position.x , transform.position.y + i * 17.5f, transform.position.z + j * 40 ) , Quaternion.identity);
				}
				
				
			}

		}

		// Spawning and accumulating alternate, so at most one block appears every other frame.
		// Tate keeps rising as rows are added.
		if(Counter >= 0.0001f)
		{
			if(Yoko < 6)
			{
				Instantiate( Block[Yoko] , new Vector3( transform.position.x , transform.position.y + Tate * 17.5f, transform.position.z + Yoko * 40 ) , Quaternion.identity);
				Counter = 0;	
				Yoko++;

			}
			
			else
			{
				// A frame with Yoko at 6 only wraps it, which costs each row one extra frame.
				Yoko = 0;
				Tate ++;
				
			}
		}
		
		else
		{
			Counter += 1 * Time.deltaTime;
		}

	
	}
}
