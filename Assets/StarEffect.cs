/*
 * Animates a spawned star: iTween grows it to scale 3 over one second while it spins 15 degrees a
 * frame about z. On completion, iTween calls CloseMove by name, which shrinks the star to 1.5 and
 * holds its rotation at (0, 90, 0).
 */
using UnityEngine;

public class StarEffect : MonoBehaviour
{
    public bool RotateJudge;

    void Start()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 3, "y", 3, "z", 3, "time", 1.0f, "oncomplete", "CloseMove"));

        RotateJudge = true;
    }

    void Update()
    {

        if (RotateJudge)
        {
            transform.Rotate(0, 0, 15);
        }
        else
        {
            transform.rotation = Quaternion.Euler(0, 90, 0);
        }
    }

    void CloseMove()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1.5f, "y", 1.5f, "z", 1.5f, "time", 1.0f));

        RotateJudge = false;
    }

    
}
