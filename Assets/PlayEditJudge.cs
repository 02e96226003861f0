/*
 * Reads the EditORPlay preference once at start. Every frame after that, it shows PlayParent and
 * hides EditParent when the value is 0, or does the reverse for any other value.
 */
using UnityEngine;

public class PlayEditJudge : MonoBehaviour
{
    public int JudgeCount;
    public GameObject PlayParent;
    public GameObject EditParent;

	// Use this for initialization
	void Start ()
	{
        // A key that was never set reads as 0, which selects play mode.
        JudgeCount = PlayerPrefs.GetInt("EditORPlay");
	}

    // Update is called once per frame
    void Update()
    {

        if (JudgeCount == 0)
        {
            PlayParent.SetActiveRecursively(true);
            EditParent.SetActiveRecursively(false);

        }

        else
        {
            PlayParent.SetActiveRecursively(false);
            EditParent.SetActiveRecursively(true);
        }
         
	}

}
