/*
 * Checks the palette wheel's tweened turn, the scenery's bobbing and spinning, the respawn pit and
 * the scene-change effect's block layout, each over counted frames of 1/60 s.
 */
using UnityEngine;
using Xunit;

public class SceneryTests : Scene {

	[Fact]
	public void TheWheelTurnsByTheStepOfItsColours () {
		GameObject wheel = Make("ColorParet");
		wheel.AddComponent<Renderer>();
		ParetChange change = wheel.AddComponent<ParetChange>();
		change.Paret = new[] { new Material(), new Material(), new Material(), new Material(), new Material() };
		change.color = "R&B&Y";
		Host.Frame();
		wheel.SendMessage("RIGHTRED");
		wheel.SendMessage("RIGHTRED");
		wheel.SendMessage("LEFTYELLOW");
		// After six frames the wheel is still turning, and it settles at 120 degrees, a third of a
		// turn, showing the second material.
		Host.Frames(6);
		Assert.InRange(wheel.transform.eulerAngles.y, 99, 101);

		Host.Frames(30);
		Assert.Equal(120, wheel.transform.eulerAngles.y, 2);
		Assert.Same(change.Paret[1], wheel.renderer.material);
	}

	[Fact]
	public void SceneryBobsAfterItsIntervalAndTurnsEachFrame () {
		GameObject lift = Make("Lift", 3, 4, 5);
		Move move = lift.AddComponent<Move>();
		move.y = true;
		move.Speed = 0.1f;
		move.haba = 2;
		move.position = 10;
		move.Interval = 0.5f;
		Rotate gear = Make("Gear").AddComponent<Rotate>();
		gear.y = true;
		gear.rotation = 2;
		// Twenty frames make a third of a second, short of the 0.5 interval, so the lift has not
		// moved yet.
		Host.Frames(20);
		Assert.Equal(new Vector3(3, 4, 5), lift.transform.position);

		Host.Frames(20);
		// After 40 frames y is sin(40 × Speed) × haba + position, and the gear has turned 2
		// degrees a frame, 80 in all.
		Assert.Equal(new Vector3(3, Mathf.Sin(40 * 0.1f) * 2 + 10, 5), lift.transform.position);
		Assert.Equal(80, gear.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void AnythingFallingInPutsThePlayerAtTheRespawnPoint () {
		GameObject player = Make("Player", 5, -50, 5);
		ReSpawn pit = Make("Pit").AddComponent<ReSpawn>();
		pit.Player = player;
		pit.RespawnPoint = Make("RespawnPoint", 0, 1, 0);
		// A crate enters the pit rather than the player, yet the player is still moved.
		pit.SendMessage("OnTriggerEnter", Make("Crate").AddComponent<Collider>());

		Assert.Equal(new Vector3(0, 1, 0), player.transform.position);
	}

	[Fact]
	public void TheEffectLaysBlocksOneAtATimeAndSpaceLaysTheGrid () {
		SceneChangeEffectController effect = Make("Effect").AddComponent<SceneChangeEffectController>();
		effect.Block = new GameObject[6];
		for (int i = 0; i < 6; i++) {
			effect.Block[i] = Host.Prefab("B" + i);
		}
		Host.Frames(12);
		for (int i = 0; i < 6; i++) {
			// After 12 frames each of the six blocks has exactly one clone, and clone i sits at z
			// 40 × i.
			Assert.Equal(new Vector3(0, 0, 40 * i), Assert.Single(Host.FindAll("B" + i + "(Clone)")).transform.position);
		}

		Host.Frames(3);
		Assert.Equal(17.5f, Host.FindAll("B0(Clone)")[1].transform.position.y);
		Host.Press(KeyCode.Space);
		Host.Frame();
		Assert.Equal(11, Host.FindAll("B5(Clone)").Count);
		// Space fills B5's column to 11 clones, and the last one sits 9 steps of 17.5 up, at z
		// 200.
		Assert.Equal(new Vector3(0, 9 * 17.5f, 200), Host.FindAll("B5(Clone)")[10].transform.position);
	}
}
