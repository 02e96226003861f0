/*
 * Reads six saved per-colour times from PlayerPrefs once at start. Every frame it turns each time
 * into a star count of 1 to 3 on the StarController of that colour's StarManager object. Lower
 * times earn more stars, and each colour has its own pair of thresholds.
 */
using UnityEngine;

public class Load : MonoBehaviour {
	public float BlueTimer;
	public float YellowTimer;
	public float RedTimer;
	public float PurpleTimer;
	public float OrangeTimer;
	public float LightBlueTimer;
	
	// Use this for initialization
	void Start () {
		// Keys that were never saved read as 0, which falls outside every band below, so that
		// colour's StarCount is left unchanged.
		BlueTimer = PlayerPrefs.GetFloat ("BlueTimer");
		YellowTimer = PlayerPrefs.GetFloat ("YellowTimer");
		RedTimer = PlayerPrefs.GetFloat ("RedTimer");
		PurpleTimer = PlayerPrefs.GetFloat ("PurpleTimer");
		OrangeTimer = PlayerPrefs.GetFloat ("OrangeTimer");
		LightBlueTimer = PlayerPrefs.GetFloat ("LightBlueTimer");
		}
	
	// Update is called once per frame
	void Update () {
		// Blue bands: 45 or more gives 1 star, 30 up to 45 gives 2, and above 0 up to 30 gives 3;
		// for example, 37.5 gives 2.
		if(BlueTimer >= 45.0f){
			GameObject.Find("BlueStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( BlueTimer < 45 && BlueTimer >= 30){
			GameObject.Find("BlueStarManager").GetComponent<StarController>().StarCount = 2;
		}
		// At exactly 30 both this test and the previous one pass; this one runs later, so 30 ends
		// at 3 stars. The other colours share this overlap at their lower threshold.
		if(BlueTimer <= 30 && BlueTimer > 0){
			GameObject.Find("BlueStarManager").GetComponent<StarController>().StarCount = 3;
		}
		if(YellowTimer >= 45.0f){
			GameObject.Find("YellowStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( YellowTimer < 45 && YellowTimer >= 30){
			GameObject.Find("YellowStarManager").GetComponent<StarController>().StarCount = 2;
		}
		if(YellowTimer <= 30 && YellowTimer > 0){
			GameObject.Find("YellowStarManager").GetComponent<StarController>().StarCount = 3;
		}
		// Red and orange use 55 and 40, light blue uses 65 and 50, and purple uses 75 and 60.
		if(RedTimer >= 55.0f){
			GameObject.Find("RedStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( RedTimer < 55 && RedTimer >= 40){
			GameObject.Find("RedStarManager").GetComponent<StarController>().StarCount = 2;
		}
		if(RedTimer <= 40 && RedTimer > 0){
			GameObject.Find("RedStarManager").GetComponent<StarController>().StarCount = 3;
		}
		
		if(LightBlueTimer >= 65.0f){
			GameObject.Find("LightBlueStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( LightBlueTimer < 65 && LightBlueTimer >= 50){
			GameObject.Find("LightBlueStarManager").GetComponent<StarController>().StarCount = 2;
		}
		if(LightBlueTimer <= 50 && LightBlueTimer > 0){
			GameObject.Find("LightBlueStarManager").GetComponent<StarController>().StarCount = 3;
		}
		if(PurpleTimer >= 75.0f){
			GameObject.Find("PurpleStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( PurpleTimer < 75 && PurpleTimer >= 60){
			GameObject.Find("PurpleStarManager").GetComponent<StarController>().StarCount = 2;
		}
		if(PurpleTimer <= 60 && PurpleTimer > 0){
			GameObject.Find("PurpleStarManager").GetComponent<StarController>().StarCount = 3;
		}
		if(OrangeTimer >= 55.0f){
			GameObject.Find("OrangeStarManager").GetComponent<StarController>().StarCount = 1;
		}
		if( OrangeTimer < 55 && OrangeTimer >= 40){
			GameObject.Find("OrangeStarManager").GetComponent<StarController>().StarCount = 2;
		}
		if(OrangeTimer <= 40 && OrangeTimer > 0){
			GameObject.Find("OrangeStarManager").GetComponent<StarController>().StarCount = 3;
		}
	}
}
