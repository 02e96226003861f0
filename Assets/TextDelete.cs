/*
 * Once the named Block's rotation quaternion has a y component of exactly 0, destroys this object
 * and zeroes the named StarText's Count so it can spawn again.
 */
using UnityEngine;

public class TextDelete : MonoBehaviour
{
    public string Block;

    public string BlockText;

    void Start()
    {

    }

    void Update()
    {
        if (GameObject.Find(Block).transform.rotation.y == 0)
        {
            Destroy(gameObject);

            GameObject.Find(BlockText).GetComponent<StarText>().Count = 0;
        }
    }
}
