using UnityEngine;

public class BlockInstance : MonoBehaviour {

	string[] Colors = {"Blue", "Red", "Yellow", "Purple", "LightBlue", "Orange"};

	void Save()
	{
		// Blocks are named colour + "Block" + index, so each colour counts the children that start that way.
		foreach(string color in Colors)
		{
			int count = 0;

			foreach(Transform child in GameObject.Find("BlockParent").transform)
			{
				if(child.gameObject.name.StartsWith(color + "Block"))
				{
					count++;
				}
			}

			PlayerPrefs.SetInt(color + "Count", count);
		}
	}
}
