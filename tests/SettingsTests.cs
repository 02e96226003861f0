/*
 * Tests the settings components. Reset with R reloads its scene while TimerDelete removes the six
 * clear times, and PlayEditJudge shows only the parent that matches the saved EditORPlay mode. The
 * cursor scripts hide, lock, draw and show the cursor, Save counts clicks and writes the count on
 * R, and SelectButton prints a ready line.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SettingsTests : Scene {

	[Fact]
	public void RReloadsTheSceneAndDeletesTheClearTimes () {
		string[] timers = { "BlueTimer", "YellowTimer", "RedTimer", "PurpleTimer", "OrangeTimer", "LightBlueTimer" };
		foreach (string key in timers) {
			PlayerPrefs.SetFloat(key, 40);
		}
		Make("Reset").AddComponent<Reset>().scene = "02";
		Make("TimerDelete").AddComponent<TimerDelete>();
		Host.Press(KeyCode.R);
		Host.Frame();

		Assert.Equal("02", Application.loadedLevelName);
		// Passes only if none of the six keys still exists.
		Assert.DoesNotContain(timers, PlayerPrefs.HasKey);
	}

	[Theory]
	[InlineData(0, "PlayParent", "EditParent")]
	[InlineData(1, "EditParent", "PlayParent")]
	public void TheSavedModeShowsOnlyItsParent (int mode, string shown, string hidden) {
		PlayerPrefs.SetInt("EditORPlay", mode);
		PlayEditJudge judge = Make("PlayEditJudge").AddComponent<PlayEditJudge>();
		judge.PlayParent = Parent("PlayParent");
		judge.EditParent = Parent("EditParent");
		Host.Frame();

		Assert.NotNull(GameObject.Find(shown + "Child"));
		// Find returns null for both the hidden parent and its child.
		Assert.Null(GameObject.Find(hidden));
		Assert.Null(GameObject.Find(hidden + "Child"));
	}

	static GameObject Parent (string name) {
		GameObject parent = Make(name);
		Make(name + "Child").transform.parent = parent.transform;
		return parent;
	}

	[Fact]
	public void TheCursorIsHiddenLockedDrawnAndShownAgain () {
		Make("Mouse").AddComponent<MouseFalse>();
		Host.Frame();
		Assert.True(!Screen.showCursor && Screen.lockCursor);
		Host.Press(KeyCode.Escape);
		Host.Frame();
		Assert.True(!Screen.showCursor && !Screen.lockCursor);

		Host.ClearScene();
		Texture2D icon = new Texture2D();
		Make("Mouse").AddComponent<MouseIcon>().cursorImage = icon;
		Host.PointAt(100, 200);
		Host.Frame();
		// With the pointer at (100, 200) on a 768-high screen, the icon is drawn at x 100 - 10 =
		// 90 and y 768 - 200 - 8 = 560.
		Assert.Equal((new Rect(90, 560, 32, 32), icon), (GUI.drawn[0].rect, GUI.drawn[0].image));

		Host.ClearScene();
		Make("Mouse").AddComponent<MouseTrue>();
		Host.Frame();
		Assert.True(Screen.showCursor);
	}

	[Fact]
	public void ClicksAreCountedAndRWritesTheCount () {
		Make("Save").AddComponent<Save>();
		Host.Click();
		Host.Frame();
		Host.Click();
		Host.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("「save」"));

		Host.Press(KeyCode.R);
		Host.Frame();
		// R writes the count of 2 as the last line of test.txt.
		Assert.Equal("2", File.ReadLines(Application.dataPath + "/test.txt").Last());
	}

	[Fact]
	public void TheSetUpButtonPrintsStandBy () {
		StringWriter output = new StringWriter();
		// Keeps the real console so it can be restored after capturing output.
		TextWriter console = System.Console.Out;
		System.Console.SetOut(output);
		Make("Button").AddComponent<SelectButton>();
		// A y of 768 - 50 is 50 from the top in GUI coordinates.
		Host.PointAt(100, 768 - 50);
		Host.Click();
		Host.Frame();
		System.Console.SetOut(console);

		Assert.Contains("Stand by Ready!", output.ToString());
	}
}
