/*
 * Spins while hovered and sends Fade and SoundFadeOut on click; with no lock, every later click
 * sends them again.
 */
using UnityEngine;

public class TitleStartSelect : MonoBehaviour
{
  public virtual void Start()
  {
  }

  public virtual void Update()
  {
    if (gameObject == SelectedWithMouseScript.selectedGameObject)
    {
      transform.Rotate(0 * Time.deltaTime, 50 * Time.deltaTime, 0 * Time.deltaTime);
      if (Input.GetMouseButtonDown(0))
      {
        // Targets the object named Fade, not FadeIn as the menu scripts do.
        GameObject.Find("Fade").SendMessage("Fade");
        GameObject.Find("Sound").SendMessage("SoundFadeOut");
      }
    }
    else
      transform.Rotate(0 * Time.deltaTime, -10 * Time.deltaTime, 0 * Time.deltaTime);
  }
}
