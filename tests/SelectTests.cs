/*
 * Exercises the select scene through the test host's frames, pointer, clicks and keys. LayOut
 * builds six colour blocks and two logos with colliders and shares one array among the blocks and
 * another between the logos, so a component on one entry can act on its siblings. It also adds the
 * label, fade, sound and scene-change objects, then points at the screen centre. The tests check
 * the scene that loads, the EditORPlay mode, the hover label, the star rating bands, the star
 * effect and the camera turn.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectTests : Scene {

	static readonly string[] Blocks = { "Blue", "Yellow", "Red", "Lightblue", "Orange", "Purple" };
	GameObject[] blocks = new GameObject[6];

	// The select scene, with the named entry in front of the camera and the others off to the side.
	void LayOut (string pointed) {
		MouseCamera();
		for (int i = 0; i < 6; i++) {
			// Entries not pointed at get 20 + 5 * i as the first coordinate, so index 3 sits at 35
			// and index 6 at 50.
			blocks[i] = Entry(Blocks[i], i, pointed);
			Selectobj select = blocks[i].AddComponent<Selectobj>();
			select.BlockText = Blocks[i] + "Text";
			// Every block holds the same array, which is how one click can set Judge on all six.
			select.Block = blocks;
		}
		GameObject[] logos = { Entry("PlayLOGO", 6, pointed), Entry("EditLOGO", 7, pointed) };
		foreach (GameObject logo in logos) {
			// Both logos share this two-element array.
			logo.AddComponent<SelectLogoObj>().Block = logos;
		}
		StarText text = Make("BlueText").AddComponent<StarText>();
		text.Text = Host.Prefab("Label");
		// The assertion in the label test expects the spawned label at exactly (1, 2, 3).
		text.x = 1;
		text.y = 2;
		text.z = 3;
		TextDelete delete = text.Text.AddComponent<TextDelete>();
		// Ties the label's removal to the Blue block, the one the label test points at and then
		// leaves.
		delete.Block = "Blue";
		delete.BlockText = "BlueText";
		FadeInOut fade = Make("FadeIn").AddComponent<FadeInOut>();
		fade.FadeIn = true;
		fade.Timer = 1;
		GameObject sound = Make("Sound");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>();
		Make("SceneChange").AddComponent<SceneSelectChange>();
		// The pointer starts at 512, 384, which the click tests rely on to hit the entry placed at
		// 0.
		Host.PointAt(512, 384);
	}

	static GameObject Entry (string name, int i, string pointed) {
		GameObject entry = Make(name, name == pointed ? 0 : 20 + 5 * i, 0, 10);
		entry.AddComponent<Collider>();
		return entry;
	}

	[Fact]
	public void ClickingABlockFreezesTheBlocksAndLoadsItsStage () {
		LayOut("Blue");
		Host.Frames(2);
		Host.Click();
		Host.Frames(70);

		Assert.Equal("00", Application.loadedLevelName);
		Assert.All(blocks, b => Assert.True(b.GetComponent<Selectobj>().Judge));
	}

	[Theory]
	[InlineData("PlayLOGO", 0)]
	[InlineData("EditLOGO", 1)]
	public void ClickingALogoLoadsTheEditSceneInItsMode (string logo, int mode) {
		// Five is neither mode, so a matching value afterwards shows the click wrote it.
		PlayerPrefs.SetInt("EditORPlay", 5);
		LayOut(logo);
		Host.Frames(2);
		Host.Click();
		Host.Frames(70);

		Assert.Equal("StageEdit", Application.loadedLevelName);
		Assert.Equal(mode, PlayerPrefs.GetInt("EditORPlay"));
	}

	[Fact]
	public void APointedBlockShowsOneLabelUntilItTurnsBack () {
		LayOut("Blue");
		Host.Frames(10);
		Assert.Single(Host.FindAll("Label(Clone)"));
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("Label(Clone)").transform.position);

		Host.PointAt(0, 0);
		Host.Frames(2);
		Assert.Empty(Host.FindAll("Label(Clone)"));
		// The text component's Count returns to 0 once its label is gone.
		Assert.Equal(0, GameObject.Find("BlueText").GetComponent<StarText>().Count);
	}

	[Theory]
	[InlineData(0f, 0)]
	[InlineData(30f, 3)]
	[InlineData(45f, 1)]
	public void LoadRatesTheBlueTimeByItsBands (float time, int stars) {
		// A time of 0 leaves BlueTimer unset, which rates 0 stars; 30 rates 3 and 45 rates 1.
		if (time > 0) {
			PlayerPrefs.SetFloat("BlueTimer", time);
		}
		Make("Load").AddComponent<Load>();
		StarController manager = Make("BlueStarManager").AddComponent<StarController>();
		Host.Frame();

		Assert.Equal(stars, manager.StarCount);
	}

	[Fact]
	public void ARatedStageSpawnsStarsThatGrowThenSettle () {
		PlayerPrefs.SetFloat("BlueTimer", 20);
		Make("Load").AddComponent<Load>();
		StarController manager = Make("BlueStarManager", 0, 0, 5).AddComponent<StarController>();
		manager.Star = Host.Prefab("Star");
		manager.Star.AddComponent<StarEffect>();
		Host.Frames(60);
		var stars = Host.FindAll("Star(Clone)");
		// A time of 20 spawns three stars, the first at the manager's z of 5 and each later one 10
		// further.
		Assert.Equal(new[] { 5f, 15, 25 }, stars.Select(s => s.transform.position.z));

		Host.Frames(150);
		// After 150 more frames each star has grown to 1.5 and stopped rotating.
		Assert.All(stars, s => Assert.Equal(new Vector3(1.5f, 1.5f, 1.5f), s.transform.localScale));
		Assert.All(stars, s => Assert.False(s.GetComponent<StarEffect>().RotateJudge));
	}

	[Fact]
	public void SpaceTurnsTheCameraRoundAndBack () {
		GameObject camera = Make("Camera");
		camera.AddComponent<SelectSceneCameraController>();
		Host.Frame();
		Host.Press(KeyCode.Space);
		Host.Frames(91);
		// About 90 degrees after 91 frames means roughly one degree per frame.
		Assert.InRange(camera.transform.eulerAngles.y, 89, 91);

		Host.Frames(100);
		Assert.Equal(180, camera.transform.eulerAngles.y, 3);
		Host.Press(KeyCode.Space);
		Host.Frames(190);
		// This is the quaternion's y component, so 0 means the camera has turned fully back.
		Assert.Equal(0, camera.transform.rotation.y, 3);
	}
}
