/*
 * Runs the stage timer and shows it in this object's GUIText. TimeStartterStopper switches the
 * timer on and off, and at the goal it calls one save method by name and then Effect. Each colour
 * save stores the time under its own key and sets StageClearJudge on the StageClear object, while
 * EditSave only sets the flag.
 */
using UnityEngine;

public class TimeCount : MonoBehaviour
{
    public bool TimerStartJudge;

    public float time;

    public GameObject StageClear;

    void Start()
    {

    }

    void Update()
    {
        if (TimerStartJudge)
        {
            // Time only advances while TimerStartJudge is true, so clearing the flag freezes the
            // value that a save method stores.
            time += Time.deltaTime;

            // The float is shown unrounded, in its default text form.
            guiText.text = "TIME : " + time;
        }

    }

   

    void BlueSave()
    {
        PlayerPrefs.SetFloat("BlueTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void YellowSave()
    {
        PlayerPrefs.SetFloat("YellowTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void RedSave()
    {
        PlayerPrefs.SetFloat("RedTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void PurpleSave()
    {
        PlayerPrefs.SetFloat("PurpleTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void OrangeSave()
    {
        PlayerPrefs.SetFloat("OrangeTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void LightBlueSave()
    {
        PlayerPrefs.SetFloat("LightBlueTimer", time);

        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void EditSave()
    {
        StageClear.GetComponent<StageClear>().StageClearJudge = true;
    }

    void Effect()
    {
        // Enlarges the readout and moves it, since GUIText positions are fractions of the screen:
        // here left of centre and near the top.
        gameObject.guiText.fontSize = 80;

        gameObject.transform.position = new Vector3(0.2f, 0.7f, 0);
    }
}
