/*
 * Spins a menu object about Y while the mouse ray hits it; a click locks it and each Block peer,
 * then messages the FadeIn and Sound objects.
 */
using UnityEngine;

public class SelectLogoObj : MonoBehaviour
{
  /// <summary>
  /// Once true, Update does nothing more, so the object keeps whatever rotation it had at the
  /// click.
  /// </summary>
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
        transform.Rotate(0 * Time.deltaTime, 50 * Time.deltaTime, 0 * Time.deltaTime);
        if (Input.GetMouseButtonDown(0))
        {
          Judge = true;
          for (int i = 0; i < Block.Length; i++)
          {
            Block[i].GetComponent<SelectLogoObj>().Judge = true;
          }

          GameObject.Find("FadeIn").SendMessage("Fade");
          GameObject.Find("Sound").SendMessage("SoundFadeOut");
        }
      }
      else
      {
        transform.Rotate(0 * Time.deltaTime, 0 * Time.deltaTime, 0 * Time.deltaTime);
        transform.rotation = Quaternion.Euler(0, 0, 0);
      }
    }
  }
}
