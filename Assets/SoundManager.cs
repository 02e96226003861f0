using UnityEngine;

public class SoundManager : MonoBehaviour {

	public bool FadeIn;
	public bool FadeOut;
	public float FadeTime;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(FadeOut)
		{
			// The change is applied per frame, not scaled by deltaTime; AudioSource clamps volume
			// to the range 0 to 1.
			gameObject.GetComponent<AudioSource>().volume -= FadeTime;

		}

		if(FadeIn)
		{
			gameObject.GetComponent<AudioSource>().volume += FadeTime;
		}


	
	}

	void SoundFadeIn()
	{
		// Setting one flag clears the other, so the two fades never run at the same time.
		FadeIn = true;
		FadeOut = false;

	}

	void SoundFadeOut()
	{
		FadeOut = true;
		FadeIn = false;
	}

}
