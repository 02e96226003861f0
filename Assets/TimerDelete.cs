/*
 * Pressing R deletes the six saved colour times from PlayerPrefs, so later reads return their
 * default.
 */
using UnityEngine;

public class TimerDelete : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.R))
        {
            Delete();
        }
    }

    /// <summary>
    /// These are the same keys that the TimeCount save methods write.
    /// </summary>
    void Delete()
    {
        PlayerPrefs.DeleteKey("BlueTimer");

        PlayerPrefs.DeleteKey("YellowTimer");

        PlayerPrefs.DeleteKey("RedTimer");

        PlayerPrefs.DeleteKey("PurpleTimer");

        PlayerPrefs.DeleteKey("OrangeTimer");

        PlayerPrefs.DeleteKey("LightBlueTimer");
    }
}
