/*
 * Builds a stage around a player that carries TimeStartterStopper, wired to a TimeCount label, a
 * StageClear object, a NextGUI prefab, a fade and a sound manager. Run sets the save name, sends
 * the start-gate trigger, waits 60 frames and sends the goal-gate trigger. The tests check the
 * frozen time display, the stored BlueTimer, leaving the stage with Space and the EditSave path.
 */
using UnityEngine;
using Xunit;

public class StageTests : Scene {

	GameObject player;
	TimeStartterStopper gates;
	TimeCount timer;
	StageClear clear;
	FadeInOut fade;
	SoundManager sound;

	public StageTests () {
		player = Make("Player");
		GameObject label = Make("TimerCount");
		label.AddComponent<GUIText>();
		timer = label.AddComponent<TimeCount>();
		timer.StageClear = Make("StageClear");
		clear = timer.StageClear.AddComponent<StageClear>();
		gates = player.AddComponent<TimeStartterStopper>();
		gates.TimerCount = label;
		gates.NextGUI = Host.Prefab("NextGUI");
		fade = Make("FadeIn").AddComponent<FadeInOut>();
		GameObject music = Make("Sound");
		music.AddComponent<AudioSource>();
		sound = music.AddComponent<SoundManager>();
	}

	void Enter (string tag) {
		GameObject gate = Make(tag);
		gate.tag = tag;
		// Calls OnTriggerEnter directly with the gate's collider, so no physics step is needed.
		player.SendMessage("OnTriggerEnter", gate.AddComponent<Collider>());
	}

	void Run (string saveName) {
		gates.SaveName = saveName;
		Host.Frame();
		Enter("StartGate");
		Host.Frames(60);
		Enter("GoalGate");
		Host.Frame();
	}

	[Fact]
	public void TheGoalStopsTheTimerAndShowsTheTime () {
		Run("BlueSave");
		string shown = timer.guiText.text;
		Host.Frames(10);

		Assert.StartsWith("TIME : ", shown);
		// Ten frames after the goal the text is unchanged, so the timer has stopped.
		Assert.Equal(shown, timer.guiText.text);
		Assert.Equal(80, timer.guiText.fontSize);
		Assert.Equal(new Vector3(0.2f, 0.7f, 0), timer.transform.position);
		Assert.Equal(new Vector3(0.5f, 0.5f, 0), GameObject.Find("NextGUI(Clone)").transform.position);
	}

	[Fact]
	public void TheClearTimeIsStoredAndSpaceLeavesTheStage () {
		// Space before any run must not start the fade.
		Host.Frame();
		Host.Press(KeyCode.Space);
		Host.Frame();
		Assert.False(fade.Click);

		Run("BlueSave");
		Assert.Equal("TIME : " + PlayerPrefs.GetFloat("BlueTimer"), timer.guiText.text);
		// Sixty frames between the gates give a stored time just over 0.9.
		Assert.True(PlayerPrefs.GetFloat("BlueTimer") > 0.9f);
		Host.Press(KeyCode.Space);
		Host.Frame();
		Assert.True(fade.Click);
		Assert.True(sound.FadeOut);
	}

	[Fact]
	public void AnEditedStageCountsAsClearedWithoutATime () {
		Run("EditSave");

		// EditSave stores no BlueTimer, yet the stage still counts as cleared.
		Assert.Equal(0, PlayerPrefs.GetFloat("BlueTimer"));
		Assert.True(clear.StageClearJudge);
	}
}
