/*
 * Handles the player touching a colour palette pickup. The trigger's tag sets how many colours can
 * be cycled through, and that count and a collected flag are written into ChangeMaterial on the
 * controller. The palette's ParetChange gets the same tag string, the wheel is shown, and its yaw
 * is set from the camera's yaw plus an offset picked by ChangeMaterial's current index. Start must
 * run before any trigger, since it fills in the controller and camera references by name.
 */
using UnityEngine;

public class ParetGet : MonoBehaviour {

	/// <summary>
	/// Not looked up in Start, so it has to be set on the component; every branch below reads its
	/// renderer and transform.
	/// </summary>
	public GameObject ColorParet;
	/// <summary>
	/// Only the R&amp;B branch enables this renderer; the other tags leave it as it is.
	/// </summary>
	public GameObject ColorArrw;
	public GameObject MainController;
	public GameObject MainCamera;

	// Use this for initialization
	void Start () {

		// Both lookups overwrite whatever was set on these fields, and GameObject.Find returns
		// null when no active object has that exact name.
		MainController = GameObject.Find("MainController");
		MainCamera = GameObject.Find("First Person Controller");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The tag tests are separate ifs, but each compares against a different exact string, so at
	/// most one block runs per contact; any other tag changes nothing.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{

		// Each palette tag sets the colour count, marks the palette as collected, and turns the
		// wheel to match the currently selected colour index.
		if(other.tag == "R&B")
		{
			MainController.GetComponent<ChangeMaterial>().MaterialCount = 2;
			MainController.GetComponent<ChangeMaterial>().ParetGetJudge = true;
			ColorParet.GetComponent<ParetChange>().color = "R&B";
			ColorParet.renderer.enabled = true;
			ColorArrw.renderer.enabled = true;
			// The wheel is set relative to the camera's yaw so the selected colour faces the
			// player when it appears.
			ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 180 , 0);
			// The index is reset to 0 only after the rotation is set, so the 180 offset above
			// applies whatever the index was; the later tags read the index as it stands instead.
			MainController.GetComponent<ChangeMaterial>().index = 0;

		}

		// With three colours, index 1 gives offset 0, so a camera yaw of 30 turns the wheel to 30,
		// while index 0 would give 270.
		if(other.tag == "R&B&Y")
		{
			MainController.GetComponent<ChangeMaterial>().MaterialCount = 3;
			MainController.GetComponent<ChangeMaterial>().ParetGetJudge = true;
			ColorParet.GetComponent<ParetChange>().color = "R&B&Y";
			ColorParet.renderer.enabled = true;

			// Each step is 120 degrees here, one third of the wheel, so index 0 to 2 maps to
			// offsets 240, 0 and 120.
			if(MainController.GetComponent<ChangeMaterial>().index == 0)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 240 , 0);
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 1)
			{	
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y , 0);
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 2)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 120 , 0);

			}

		}

		// If the index is outside 0 to 3, no rotation branch matches and the wheel keeps its last
		// rotation, though the count, flag and colour are still updated.
		if(other.tag == "R&B&Y&P")
		{
			MainController.GetComponent<ChangeMaterial>().MaterialCount = 4;
			MainController.GetComponent<ChangeMaterial>().ParetGetJudge = true;
			ColorParet.GetComponent<ParetChange>().color = "R&B&Y&P";
			ColorParet.renderer.enabled = true;
			
			if(MainController.GetComponent<ChangeMaterial>().index == 0)
			{
				// Each step is 90 degrees, one quarter of the wheel, so index 0 to 3 maps to
				// offsets 0, 90, 180 and 270.
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 0 , 0);
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 1)
			{	
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 90 , 0);
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 2)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 180 , 0);
				
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 3)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 270 , 0);
				
			}
		}


		// Five colours give index times 72: index 3 gives 216, so a camera yaw of 100 gives 316.
		if(other.tag == "R&B&Y&P&L")
		{
			MainController.GetComponent<ChangeMaterial>().MaterialCount = 5;
			MainController.GetComponent<ChangeMaterial>().ParetGetJudge = true;
			ColorParet.GetComponent<ParetChange>().color = "R&B&Y&P&L";
			ColorParet.renderer.enabled = true;
			
			if(MainController.GetComponent<ChangeMaterial>().index == 0)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 0 , 0);
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 1)
			{	
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 72 , 0);
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 2)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 144 , 0);
				
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 3)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 216 , 0);
				
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 4)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 288 , 0);
				
			}
		}

		// The offset here is (index + 1) times 60, so index 4 gives 300 and index 5 uses 0, the
		// same heading as 360.
		if(other.tag == "R&B&Y&P&L&O")
		{
			MainController.GetComponent<ChangeMaterial>().MaterialCount = 6;
			MainController.GetComponent<ChangeMaterial>().ParetGetJudge = true;
			ColorParet.GetComponent<ParetChange>().color = "R&B&Y&P&L&O";
			ColorParet.renderer.enabled = true;
			
			if(MainController.GetComponent<ChangeMaterial>().index == 0)
			{
				// Each step is 60 degrees, one sixth of the wheel, so index 5 wraps back round to
				// 0.
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 60 , 0);
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 1)
			{	
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 120 , 0);
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 2)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 180 , 0);
				
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 3)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 240 , 0);
				
			}
			
			if(MainController.GetComponent<ChangeMaterial>().index == 4)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 300 , 0);
				
			}

			if(MainController.GetComponent<ChangeMaterial>().index == 5)
			{
				ColorParet.transform.rotation = Quaternion.Euler(0 , MainCamera.transform.eulerAngles.y + 0 , 0);
			}
			
			
		}

		
	}




}
