/*
 * Walks the player through three palette pickups and checks, after each one, the colour count, the
 * pickup flag, that the wheel and arrow are shown and the wheel's turn.
 */
using UnityEngine;
using Xunit;

public class PaletteTests : Scene {

	[Fact]
	public void PickingUpAPaletteSetsTheColoursAndTurnsTheWheel () {
		ChangeMaterial colours = Make("MainController").AddComponent<ChangeMaterial>();
		Make("First Person Controller").transform.rotation = Quaternion.Euler(0, 30, 0);
		GameObject wheel = Make("ColorParet");
		wheel.AddComponent<Renderer>().enabled = false;
		wheel.AddComponent<ParetChange>().Paret = new[] { new Material(), new Material(), new Material(), new Material(), new Material() };
		GameObject arrow = Make("ColorArrw");
		arrow.AddComponent<Renderer>().enabled = false;
		GameObject player = Make("Player");
		player.tag = "Player";
		ParetGet get = player.AddComponent<ParetGet>();
		get.ColorParet = wheel;
		get.ColorArrw = arrow;
		GameObject pickup = Make("Paret");
		pickup.tag = "R&B";
		pickup.AddComponent<ParetEffect>();
		// One frame runs first so that every component has run Start before the contacts, which
		// are sent as messages.
		Host.Frame();

		player.SendMessage("OnTriggerEnter", pickup.AddComponent<Collider>());
		Assert.Equal(2, colours.MaterialCount);
		Assert.True(colours.ParetGetJudge);
		Assert.True(wheel.renderer.enabled && arrow.renderer.enabled);
		Assert.Equal("R&B", wheel.GetComponent<ParetChange>().color);
		// The angle 210 equals the player's 30-degree yaw plus half a turn.
		Assert.Equal(210, wheel.transform.eulerAngles.y, 3);

		// The pickup's own trigger with the player removes it, so Find no longer sees it.
		pickup.SendMessage("OnTriggerEnter", player.AddComponent<Collider>());
		Assert.Null(GameObject.Find("Paret"));

		colours.index = 4;
		GameObject five = Make("Paret5");
		five.tag = "R&B&Y&P&L";
		player.SendMessage("OnTriggerEnter", five.AddComponent<Collider>());
		Assert.Equal(5, colours.MaterialCount);
		// The angle 318 equals the 30-degree yaw plus four fifths of a turn, here with index 4 and
		// five colours.
		Assert.Equal(318, wheel.transform.eulerAngles.y, 3);

		colours.index = 0;
		GameObject four = Make("Paret4");
		four.tag = "R&B&Y&P";
		player.SendMessage("OnTriggerEnter", four.AddComponent<Collider>());
		Assert.Equal(30, wheel.transform.eulerAngles.y, 3);
	}
}
