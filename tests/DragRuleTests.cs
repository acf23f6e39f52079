/*
 * Drives the burger kitchen of level 5 through Program.Execute and checks dg on one bun: a press
 * lights the zone and pauses the bun's tween, a drop outside sends it home still draggable, a drop
 * inside locks it and readies the next item, and a disabled button ignores a click. The "engine"
 * collection keeps these tests from running alongside others that share the static engine state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The drag rules of dg that the kitchens rest on, in the burger kitchen, run in this process.</summary>
[Collection("engine")]
public class DragRuleTests
{
	static GameObject BunReady()
	{
		// Each test starts from a fresh load; wait 4.2 runs 252 frames before the bun is used.
		Program.Execute("level 5");
		Program.Execute("add BurgerScenes BurgerMaking");
		Program.Execute("wait 4.2");
		return GameObject.Find("burgerc1lowr");
	}

	static float Alpha(string name) { return GameObject.Find(name).GetComponent<tk2dSprite>().color.a; }

	[Fact]
	public void PressLightsTheZoneAndAMissSendsTheItemHomeStillDraggable()
	{
		GameObject bun = BunReady();
		Vector3 home = bun.transform.position;
		Input.mousePosition = Camera.main.WorldToScreenPoint(home);
		Engine.Frame(() => bun.SendMessage("OnMouseDown"));
		Assert.Equal(0.5f, Alpha("burgerc1"));
		Assert.Equal("paused", iTween.State(bun));

		Program.Execute("drag burgerc1lowr -3 2");
		Assert.Equal(0f, Alpha("burgerc1"));
		Assert.Equal(home, bun.transform.position);
		Assert.NotNull(bun.GetComponent<dg>());
		Assert.Equal("running", iTween.State(bun));
		Assert.Null(GameObject.Find("unbakedpate1").GetComponent<dg>());
	}

	[Fact]
	public void ADropInsideTheZoneLocksTheItemAndStartsTheNextStep()
	{
		GameObject bun = BunReady();
		Program.Execute("drag burgerc1lowr 2 -0.8");
		Assert.Null(bun.GetComponent<dg>());
		Assert.Empty(bun.Components.OfType<BoxCollider>());
		Assert.Null(iTween.State(bun));
		Assert.Equal(1f, Alpha("burgerc1lowrsample"));
		Assert.NotNull(GameObject.Find("unbakedpate1").GetComponent<dg>());
	}

	[Fact]
	public void AButtonClickedWhileDisabledDoesNothing()
	{
		BunReady();
		Program.Execute("set poweroff tk2dButton enabled false");
		Program.Execute("click poweroff BurgerScenes MachineActive");
		Assert.Equal(1f, Alpha("poweroff"));
		Assert.Null(iTween.State(GameObject.Find("char4")));
	}
}
