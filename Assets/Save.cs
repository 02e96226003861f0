/*
 * Counts left clicks in Blue and stores the count in PlayerPrefs after each click. Pressing R
 * appends the current count as a line to test.txt under the data path.
 */
using UnityEngine;

using System.IO;

public class Save : MonoBehaviour {

	public int Blue;
	public int Red;
	public int Yellow;
	public int LightBlue;
	public int Orange;
	public int Purple;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Input.GetMouseButtonDown(0))
		{
			
			Blue = Blue + 1;
			PlayerPrefs.SetInt("「save」",Blue);
		}

		if (Input.GetKeyDown(KeyCode.R))
        {

            FileInfo inFile = new FileInfo(Application.dataPath + "/test.txt");

            // AppendText creates the file if it is absent and keeps earlier lines.
            StreamWriter stWriter = inFile.AppendText();

            stWriter.WriteLine(Blue);

            stWriter.Flush();

            stWriter.Close();
        }
    }
}
