/*
 * Spawns the Text prefab once at (x, y, z) when Select runs, and Count blocks repeats until Reset
 * or TextDelete sets it back to 0.
 */
using UnityEngine;

public class StarText : MonoBehaviour
{
    public GameObject Text;

    public int Count;

    public float x;
    public float y;
    public float z;

    void Start()
    {

    }

    void Update()
    {

    }

    void Reset()
    {
        Count = 0;

        
    }

    void Select()
    {
        if (Count < 1)
        {
            Instantiate(Text, new Vector3(x, y, z), Quaternion.identity);

            Count++;
        }
    }
}
