using UnityEngine;

public class StageClear : MonoBehaviour {

	public bool StageClearJudge;

	// Use this for initialization
	void Start () {
	
		StageClearJudge = false;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(StageClearJudge)
		{

			// Space only starts the exit fade once the stage has been cleared.
			if(Input.GetKeyDown(KeyCode.Space))
			{
				
				GameObject.Find("FadeIn").SendMessage("Fade");
				GameObject.Find("Sound").SendMessage("SoundFadeOut");
				
			}
		}

	}
}
