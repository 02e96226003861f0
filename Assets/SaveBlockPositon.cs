using UnityEngine;

public class SaveBlockPositon : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        

    }
    // Update is called once per frame
    void Update()
    {

    }

    void SavePosition()
    {


        foreach (Transform child in transform)
        {


            // Every direct child must handle both Save and SaveRotateY, because SendMessage logs
            // an error when no receiver is found.
            child.SendMessage("Save");  
            child.SendMessage("SaveRotateY");      

        }

        // The object named BlockInstance must exist, or Find returns null and this call throws.
        GameObject.Find("BlockInstance").SendMessage("Save");   

    }
}
