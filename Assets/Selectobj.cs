/*
 * Follows the same hover, click and lock flow as SelectLogoObj, and also sends Select to the
 * object named BlockText on every hovered frame.
 */
using UnityEngine;

public class Selectobj : MonoBehaviour
{
  public string BlockText;
  public bool Judge;
  public GameObject[] Block;

  public virtual void Start()
  {
    Judge = false;
  }

  public virtual void Update()
  {
    if (!Judge)
    {
      if (gameObject == SelectedWithMouseScript.selectedGameObject)
      {
        // This is 50 degrees per second about Y; at 60 fps that is about 0.83 degrees a frame.
        transform.Rotate(0 * Time.deltaTime, 50 * Time.deltaTime, 0 * Time.deltaTime);
        GameObject.Find(BlockText).SendMessage("Select");
        if (Input.GetMouseButtonDown(0))
        {
          Judge = true;
          // Each Block entry must carry a Selectobj, or GetComponent returns null.
          for (int i = 0; i < Block.Length; i++)
          {
            Block[i].GetComponent<Selectobj>().Judge = true;
          }

          GameObject.Find("FadeIn").SendMessage("Fade");
          GameObject.Find("Sound").SendMessage("SoundFadeOut");
        }
      }
      else
      {
        transform.Rotate(0 * Time.deltaTime, 0 * Time.deltaTime, 0 * Time.deltaTime);
        // When not hovered, it snaps back to zero rotation, so the spin lasts only while hovered.
        transform.rotation = Quaternion.identity;
      }
    }
  }
}
