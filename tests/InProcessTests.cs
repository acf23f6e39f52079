/*
 * Checks results the player prints nothing for: MoveTo's delayed tween with its callback by name,
 * one background music object kept across level loads, and the main menu's screen settings. The
 * tests mix Program.Execute with direct engine calls, and the "engine" collection keeps them from
 * running alongside others on the shared static state.
 */
using UnityEngine;
using Xunit;

/// <summary>Answers the callback that MoveTo.Moveto names.</summary>
public class Arrival : MonoBehaviour
{
	public float arrivedAt = -1;

	void Arrived() { arrivedAt = Time.time; }
}

/// <summary>Jobs whose result the player does not print, run in this process with the player's commands.</summary>
[Collection("engine")]
public class InProcessTests
{
	[Fact]
	public void MovetoArrivesAfterDelayAndTimeAndCallsBackByName()
	{
		Program.Execute("level MoveTo");
		GameObject box = GameObject.Find("box");
		Arrival target = new GameObject("target").AddComponent<Arrival>();
		float start = Time.time;
		new MoveTo().Moveto(box, 2f, 1f, 0.5f, 0.5f, iTween.EaseType.linear, "Arrived", target.gameObject);
		// After 27 frames the box is still at zero; 36 more frames make 1.05 s, by which point it
		// sits at (2, 1, 0) and Arrived has run between 0.95 and 1.05 s after start.
		Program.Execute("wait 0.45");
		Assert.Equal(Vector3.zero, box.transform.position);
		Program.Execute("wait 0.6");
		Assert.Equal(new Vector3(2f, 1f, 0f), box.transform.position);
		Assert.InRange(target.arrivedAt - start, 0.95f, 1.05f);
	}

	[Fact]
	public void BackgroundMusicKeepsOneObjectAcrossLevelLoads()
	{
		Program.Execute("level MainMenu");
		BgSoundController first = new GameObject("bgsound").AddComponent<BgSoundController>();
		Program.Execute("add MenuObj MainMenu");
		Program.Execute("wait 0.1");
		Program.Execute("level 6");
		BgSoundController second = new GameObject("bgsound").AddComponent<BgSoundController>();
		Program.Execute("wait 0.1");
		// The comparison goes through Object's ==, which counts a destroyed object as null, while
		// Assert.Null would only see the live reference.
		Assert.True(second == null);
		Assert.Same(first, BgSoundController.Instance);
		Assert.Same(first.gameObject, GameObject.Find("bgsound"));
		Assert.True(first.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void MainMenuKeepsTheScreenLandscapeAndWindowed()
	{
		Program.Execute("level MainMenu");
		Program.Execute("add MenuObj MainMenu");
		Program.Execute("wait 0.1");
		Screen.orientation = ScreenOrientation.Portrait;
		Program.Execute("wait 0.1");
		Assert.False(Screen.fullScreen);
		Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
	}
}
