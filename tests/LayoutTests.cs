/*
 * Checks that the save button stores each block's position, turn and colour counts, that blocks
 * laid out again take those values back, and that R wipes them. Blocks are children of
 * BlockParent, each carrying PositionSave and RotateSave, and each key joins a kind, an axis and
 * the block name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LayoutTests : Scene {

	/// <summary>
	/// Entries 0 to 3 are the Blue block's, 4 to 7 the Red block's, and 8 to 13 the colour counts.
	/// </summary>
	static readonly string[] Keys = {
		"PositionXBlueBlock0(Clone)", "PositionYBlueBlock0(Clone)", "PositionZBlueBlock0(Clone)", "RotationYBlueBlock0(Clone)",
		"PositionXRedBlock0(Clone)", "PositionYRedBlock0(Clone)", "PositionZRedBlock0(Clone)", "RotationYRedBlock0(Clone)",
		"BlueCount", "RedCount", "YellowCount", "PurpleCount", "LightBlueCount", "OrangeCount" };

	Transform blue;
	Transform red;

	// The edit scene: blocks under BlockParent, each saving its place and turn.
	void LayOut (Vector3 bluePosition, Quaternion blueRotation) {
		GameObject parent = Make("BlockParent");
		parent.AddComponent<SaveBlockPositon>();
		blue = Block("BlueBlock0(Clone)", parent);
		blue.position = bluePosition;
		blue.rotation = blueRotation;
		red = Block("RedBlock0(Clone)", parent);
		red.position = new Vector3(4, 5, 6);
	}

	static Transform Block (string name, GameObject parent) {
		GameObject block = Make(name);
		block.transform.parent = parent.transform;
		block.AddComponent<PositionSave>();
		block.AddComponent<RotateSave>();
		return block.transform;
	}

	FadeInOut SaveWithTheButton () {
		LayOut(new Vector3(1, 2, 3), Quaternion.Euler(0, 90, 0));
		Make("BlockInstance").AddComponent<BlockInstance>();
		FadeInOut fade = Make("FadeIn").AddComponent<FadeInOut>();
		Make("SaveButton").AddComponent<SaveButton>();
		// Pointer y counts up from the bottom, so 768 − 650 = 118 puts the pointer at GUI y 650,
		// where the click in the next frame hits the save button.
		Host.PointAt(900, 768 - 650);
		Host.Click();
		Host.Frame();
		return fade;
	}

	[Fact]
	public void TheSaveButtonStoresEveryBlockAndTheCounts () {
		FadeInOut fade = SaveWithTheButton();

		Assert.Equal(new[] { 1f, 2, 3 }, new[] { PlayerPrefs.GetFloat(Keys[0]), PlayerPrefs.GetFloat(Keys[1]), PlayerPrefs.GetFloat(Keys[2]) });
		// The Blue block's 90-degree turn is stored as the number 1, while the Red block's
		// unturned rotation is stored as 2.
		Assert.Equal(1, PlayerPrefs.GetInt(Keys[3]));
		Assert.Equal(6, PlayerPrefs.GetFloat(Keys[6]));
		Assert.Equal(2, PlayerPrefs.GetInt(Keys[7]));
		// Only the Blue and Red blocks sit under BlockParent, so those two counts are 1 and the
		// rest are 0.
		Assert.Equal(new[] { 1, 1, 0, 0, 0, 0 }, new[] { "Blue", "Red", "Yellow", "Purple", "LightBlue", "Orange" }.Select(c => PlayerPrefs.GetInt(c + "Count")));
		Assert.True(fade.Click);
	}

	[Fact]
	public void BlocksLaidOutAgainTakeBackTheSavedLayout () {
		SaveWithTheButton();
		Host.ClearScene();
		LayOut(new Vector3(0, 0, 0), Quaternion.identity);
		// Red's 45-degree turn must give way to its saved unturned rotation, while the unsaved
		// Yellow block keeps the same 45 degrees.
		red.rotation = Quaternion.Euler(0, 45, 0);
		Transform unsaved = Block("YellowBlock0(Clone)", GameObject.Find("BlockParent"));
		unsaved.position = new Vector3(7, 7, 7);
		unsaved.rotation = red.rotation;
		Host.Frame();

		Assert.Equal(new Vector3(1, 2, 3), blue.position);
		Assert.Equal(90, blue.eulerAngles.y, 3);
		Assert.Equal(new Vector3(4, 5, 6), red.position);
		Assert.Equal(Quaternion.identity, red.rotation);
		Assert.Equal(new Vector3(7, 7, 7), unsaved.position);
		Assert.Equal(45, unsaved.eulerAngles.y, 3);
	}

	[Fact]
	public void RDeletesTheSavedLayout () {
		SaveWithTheButton();
		PlayerPrefs.SetInt("EditJudge", 1);
		Make("Deleter").AddComponent<StageEditDeletekey>();
		Host.Press(KeyCode.R);
		Host.Frame();

		// Every saved key, and EditJudge too, must be gone after the frame in which R is pressed.
		Assert.DoesNotContain(Keys.Append("EditJudge"), PlayerPrefs.HasKey);
	}
}
