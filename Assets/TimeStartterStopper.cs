/*
 * Watches this object's trigger contacts. Entering a StartGate starts the TimeCount timer.
 * Entering a GoalGate stops the timer, sends it SaveName (a method name such as BlueSave) and then
 * Effect, and spawns NextGUI at screen centre.
 */
using UnityEngine;

public class TimeStartterStopper : MonoBehaviour
{
    public GameObject TimerCount;

    public GameObject NextGUI;

    public string SaveName;

    void Start()
    {

    }

    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "StartGate")
        {
            TimerCount.GetComponent<TimeCount>().TimerStartJudge = true;
        }

        if (other.tag == "GoalGate")
        {
            // The timer is stopped before the save message so that the stored time is the time at
            // the goal.
            TimerCount.GetComponent<TimeCount>().TimerStartJudge = false;

            TimerCount.GetComponent<TimeCount>().SendMessage(SaveName);

            TimerCount.GetComponent<TimeCount>().SendMessage("Effect");

            Instantiate(NextGUI, new Vector3(0.5f, 0.5f, 0), Quaternion.identity);
        }
    }
}
