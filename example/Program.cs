// Plays the game on the stand-in engine: lays out each scene in code with the real scripts, their
// fields set as the inspector would, and plays it as a player would, one printed line a step.
using System;
using UnityEngine;

public static class Program {

	static string[] Colors = { "Blue", "Yellow", "Red", "Lightblue", "Orange", "Purple" };

	public static void Main () {
		// Title lays out the first scene before any input is set, since a component runs Start
		// only on its first frame.
		Title();
		// The screen centre gives 2 × 512 / 1024 − 1 = 0 across and 0 up, so the ray from the
		// camera at the origin runs straight along z into the logo at z 10.
		Host.PointAt(512, 384);
		// One frame before the click lets every new component run Start, and the click then falls
		// into the first frame that Next runs.
		Host.Frame();
		Host.Click();
		Console.WriteLine("Title: pointed at the logo and clicked");
		// Next also empties the scene, so Select below starts from nothing but the saved values.
		Console.WriteLine("Title: the fade ended; level asked for: " + Next());

		Select();
		// The pointer is still at the centre, which now meets the Blue block at (0, 0, 10), the
		// only block at x 0.
		Host.Frames(5);
		Console.WriteLine("Select: pointed at the Blue block; its label shows: " + (GameObject.Find("Label(Clone)") != null));
		Host.Click();
		Console.WriteLine("Select: clicked; the fade ended; level asked for: " + Next());

		GameObject player = Stage();
		Host.Frame();
		// Trigger contacts are sent as messages because the frame loop calls only Start, Update
		// and OnGUI and detects no overlaps.
		player.SendMessage("OnTriggerEnter", Gate("StartGate"));
		Console.WriteLine("Stage 00: the player entered StartGate");
		// 720 frames of 1/60 s each make twelve seconds of play between the two gates.
		Host.Frames(12 * 60);
		player.SendMessage("OnTriggerEnter", Gate("GoalGate"));
		Console.WriteLine("Stage 00: the player reached GoalGate: " + GameObject.Find("TimerCount").guiText.text);
		// This is read from the saved values, which outlive the scene clearing in Next.
		Console.WriteLine("Stage 00: clear time stored: " + PlayerPrefs.GetFloat("BlueTimer"));
		Host.Frame();
		Host.Press(KeyCode.Space);
		Console.WriteLine("Stage 00: pressed Space; level asked for: " + Next());

		Select();
		// From the bottom-left corner the ray leans about 0.77 left and 0.58 down per unit of z,
		// so it reaches roughly (−7.7, −5.8) at z 10 and misses every block and logo.
		Host.PointAt(0, 0);
		Host.Frames(60);
		Console.WriteLine("Select: the Blue stage is rated " + GameObject.Find("BlueStarManager").GetComponent<StarController>().StarCount + " stars, " + Host.FindAll("Star(Clone)").Count + " shown");
	}

	// Runs frames until a level is asked for, then clears the scene for it.
	static string Next () {
		// It gives up after 600 frames, which is ten seconds at the default step.
		for (int i = 0; i < 600 && Application.loadedLevelName == null; i++) {
			Host.Frame();
		}
		string level = Application.loadedLevelName;
		if (level == null) {
			throw new InvalidOperationException("no level was asked for");
		}
		// Clearing the name makes the next call wait for a new request instead of returning this
		// one at once.
		Application.loadedLevelName = null;
		// Saved values survive the clearing, which carries the stored clear time into the next
		// Select.
		Host.ClearScene();
		return level;
	}

	static GameObject Make (string name, float x = 0, float y = 0, float z = 0) {
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	// The objects every scene has: the camera, the fade and the music.
	static void Common (string fadeName, string nextScene) {
		GameObject camera = Make("Main Camera");
		// Camera.main finds the camera by this tag.
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		camera.AddComponent<SelectedWithMouseScript>();
		FadeInOut fade = Make(fadeName).AddComponent<FadeInOut>();
		fade.FadeIn = true;
		fade.Timer = 1;
		GameObject sound = Make("Sound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>().FadeTime = 0.02f;
		// Select passes null because it adds its own SceneSelectChange under the same object name.
		if (nextScene != null) {
			Make("SceneChange").AddComponent<SceneChange>().SceneName = nextScene;
		}
	}

	static void Title () {
		Common("Fade", "Select");
		// The logo sits straight ahead of the camera at the origin, where the centre-screen ray
		// meets it.
		GameObject logo = Make("TitleLogo", 0, 0, 10);
		logo.AddComponent<Collider>();
		logo.AddComponent<TitleStartSelect>();
	}

	// The Blue block stands in front of the camera, the others to its right.
	static void Select () {
		Common("FadeIn", null);
		Make("SceneChange").AddComponent<SceneSelectChange>();
		Make("Load").AddComponent<Load>();
		// A prefab stays out of the scene, so only its clones run, and the components added to it
		// are copied into every clone.
		GameObject star = Host.Prefab("Star");
		star.AddComponent<StarEffect>();
		GameObject[] blocks = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			// Blue comes first and stands at x 0 in front of the camera, and each later colour
			// stands 20 further along x.
			blocks[i] = Make(Colors[i], 20 * i, 0, 10);
			blocks[i].AddComponent<Collider>();
			Selectobj select = blocks[i].AddComponent<Selectobj>();
			select.BlockText = Colors[i] + "Text";
			// Every Selectobj gets the same array of all six blocks.
			select.Block = blocks;
			StarText text = Make(Colors[i] + "Text").AddComponent<StarText>();
			text.Text = Host.Prefab("Label");
			text.y = 6;
			// The TextDelete is added to the label prefab, so each label clone carries it along
			// with this block's names.
			TextDelete delete = text.Text.AddComponent<TextDelete>();
			delete.Block = Colors[i];
			delete.BlockText = Colors[i] + "Text";
			// The block is named Lightblue, its star manager LightBlue.
			StarController stars = Make(Colors[i].Replace("Lightblue", "LightBlue") + "StarManager", 20 * i, -5, 10).AddComponent<StarController>();
			// All six managers share one Star prefab.
			stars.Star = star;
		}
		GameObject[] logos = { Make("PlayLOGO", -20, 0, 10), Make("EditLOGO", -40, 0, 10) };
		foreach (GameObject logo in logos) {
			logo.AddComponent<Collider>();
			// Both logos share one array that holds the two of them.
			logo.AddComponent<SelectLogoObj>().Block = logos;
		}
	}

	static GameObject Stage () {
		Common("FadeIn", "Select");
		GameObject label = Make("TimerCount");
		label.AddComponent<GUIText>();
		TimeCount timer = label.AddComponent<TimeCount>();
		timer.StageClear = Make("StageClear");
		timer.StageClear.AddComponent<StageClear>();
		GameObject player = Make("Player");
		player.tag = "Player";
		TimeStartterStopper gates = player.AddComponent<TimeStartterStopper>();
		gates.TimerCount = label;
		gates.NextGUI = Host.Prefab("NextGUI");
		gates.SaveName = "BlueSave";
		return player;
	}

	/// <summary>
	/// The gate's name and its tag are both the given word, and the returned collider is what
	/// OnTriggerEnter receives.
	/// </summary>
	static Collider Gate (string tag) {
		GameObject gate = Make(tag);
		gate.tag = tag;
		return gate.AddComponent<Collider>();
	}
}
