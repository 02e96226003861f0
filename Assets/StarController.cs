/* スターカウンター　スクリプト
 * スターエフェクトの数カウント
 */

using UnityEngine;

public class StarController : MonoBehaviour
{
    public int StarCount;

    public GameObject Star;

    public float Counter;

    public int Count;

    public string ColorName;

    void Start()
    {

    }

    void Update()
    {

        // Counter gathers elapsed seconds and is zeroed only when a star spawns, so stars appear
        // about 0.2 s apart. Once Count reaches StarCount, nothing more spawns. With StarCount 3,
        // the stars land at z, z+10 and z+20.
        if (Counter >= 0.2f)
        {
            if (Count < StarCount)
            {
                Instantiate(Star, new Vector3(transform.position.x, transform.position.y, transform.position.z + (Count * 10)), Quaternion.Euler(0, 90, 0));

                Counter = 0;

                Count++;
            }
        }
        else
        {
            Counter += 1 * Time.deltaTime;
        }
        
    }

    
}
