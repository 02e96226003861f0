/*
 * The color string picks a material from Paret and an equal rotation step for each colour it
 * names. The RIGHT and LEFT methods then turn the object about Y by that step through iTween.
 * Update reapplies the mapping every frame, so a change to color takes effect on the next frame.
 * The step is 360 divided by the number of colours: two colours give 180, and six give 60.
 */
using UnityEngine;

public class ParetChange : MonoBehaviour {

	/// <summary>
	/// Needs at least five entries: index 0 through 4 match sets of two through six colours.
	/// </summary>
	public Material[] Paret;
	public string color;
	public float RedRotatin;
	public float BlueRotatin;
	public float YellowRotation;
	public float PurpleRotation;
	public float LightBlueRotation;
	public float OrageRotation;

	// Use this for initialization
	void Start () {
	
	Debug.Log(color);
	
	}
	
	// Update is called once per frame
	void Update () {

		// An unmatched string leaves the material and steps unchanged, and steps for colours
		// outside the set keep their earlier or inspector values.
		if(color == "R&B")
		{
			gameObject.renderer.material = Paret[0];
			RedRotatin = 180;
			BlueRotatin = 180;
		}

		if(color == "R&B&Y")
		{
			gameObject.renderer.material = Paret[1];
			RedRotatin = 120;
			BlueRotatin = 120;
			YellowRotation = 120;
		}

		if(color == "R&B&Y&P")
		{
			gameObject.renderer.material = Paret[2];
			RedRotatin = 90;
			BlueRotatin = 90;
			YellowRotation = 90;
			PurpleRotation = 90;
		}

		if(color == "R&B&Y&P&L")
		{
			gameObject.renderer.material = Paret[3];
			RedRotatin = 72;
			BlueRotatin = 72;
			YellowRotation = 72;
			PurpleRotation = 72;
			LightBlueRotation = 72;
		}

		if(color == "R&B&Y&P&L&O")
		{
			gameObject.renderer.material = Paret[4];
			RedRotatin = 60;
			BlueRotatin = 60;
			YellowRotation = 60;
			PurpleRotation = 60;
			LightBlueRotation = 60;
			OrageRotation = 60;
		}

	}

	public void RIGHTRED()  {

		// Adds RedRotatin degrees to Y at speed 1000, and LEFTRED subtracts the same amount, so
		// one call to each cancels out. The other colour pairs work the same way with their own
		// step.
		iTween.RotateAdd(gameObject, iTween.Hash("y",RedRotatin , "speed",1000f));
	}

	public void LEFTRED()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-RedRotatin , "speed",1000f));
	}

	public void RIGHTBLUE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",BlueRotatin , "speed",1000f));
	}

	public void LEFTBLUE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-BlueRotatin , "speed",1000f));
	}

	public void RIGHTYELLOW()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",YellowRotation , "speed",1000f));
	}

	public void LEFTYELLOW()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-YellowRotation , "speed",1000f));
	}

	public void RIGHTPURPLE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",PurpleRotation , "speed",1000f));
	}

	public void LEFTPURPLE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-PurpleRotation , "speed",1000f));
	}

	public void RIGHTLIGHTBLUE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",LightBlueRotation , "speed",1000f));
	}

	public void LEFTLIGHTBLUE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-LightBlueRotation , "speed",1000f));
	}

	public void RIGHTORANGE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",OrageRotation , "speed",1000f));
	}

	public void LEFTORANGE()  {
		
		iTween.RotateAdd(gameObject, iTween.Hash("y",-OrageRotation , "speed",1000f));
	}


}
