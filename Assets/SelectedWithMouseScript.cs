/*
 * Each frame, stores the object under the mouse in a static field that the hover scripts compare
 * against.
 */
using UnityEngine;

public class SelectedWithMouseScript : MonoBehaviour
{
  public static GameObject selectedGameObject;

  public virtual void Update()
  {
    RaycastHit hit;
    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
    // Hits beyond 600 units count as no hover.
    if (Physics.Raycast(ray, out hit, 600))
      selectedGameObject = hit.collider.gameObject;
    else
      selectedGameObject = null;
  }
}
