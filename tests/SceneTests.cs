/*
 * Plays the scenes around the kitchens, and the idle effects, through Player.Run, checking the
 * position, scale, alpha and component states that `show` prints at chosen moments. Most scripts
 * first `set` a starting value such as a zero scale, a zero alpha or a raised position, then `add`
 * the behaviour under test, so a later `show` can tell its change from that start. Tests that end
 * on a button check that the last line is the next scene's LoadLevel. Two of them run one script
 * twice with a different closing click to cover both buttons.
 */
using System.Linq;
using Xunit;

/// <summary>The scenes around the kitchens, each run through the player from its start.</summary>
public class SceneTests
{
	[Fact]
	public void LogoScalesInTurnThenSlidesTheMenuInAndStartsItsObjects()
	{
		// After StartLogo the shows fall at 0, 0.5, 1, 1.6, 2.6, 2.7 and 4.7 seconds. Kids is
		// caught before and after its scale, Fun and Studio each while tweening, and the menu
		// before, during and after its slide.
		string[] output = Player.Run("""
			level MainMenu
			set Kids Transform localScale 0,0,1
			set Fun Transform localScale 0,0,1
			set Studio Transform localScale 0,0,1
			set MainMenu Transform position 0,9,0
			add MenuObj MainMenu
			add logo Logo
			show Kids
			send logo StartLogo
			wait 0.5
			show Kids
			show Fun
			wait 0.5
			show Fun
			show Studio
			show MainMenu
			wait 0.6
			show MainMenu
			wait 1
			show MainMenu
			wait 0.1
			show name
			wait 2
			show name
			""");
		string[] kids = Player.Shown(output, "Kids"), fun = Player.Shown(output, "Fun");
		Assert.Contains("scale (0, 0, 1)", kids[0]);
		Assert.Contains("scale (1, 1, 1)", kids[1]);
		Assert.EndsWith("tween running", fun[0]);
		Assert.Contains("scale (1, 1, 1)", fun[1]);
		Assert.EndsWith("tween running", Player.Shown(output, "Studio")[0]);
		string[] menu = Player.Shown(output, "MainMenu");
		Assert.Equal("MainMenu: position (0, 9, 0) scale (1, 1, 1) z 0 alpha 1", menu[0]);
		// At 1.6 s the menu is mid-slide, with y somewhere from 1 to 8.99 and its tween still
		// running; by 2.6 s it has reached (0, 0, 0).
		Assert.Matches("^MainMenu: position \\(0, [1-8]\\.\\d+, 0\\).*tween running$", menu[1]);
		Assert.Equal("MainMenu: position (0, 0, 0) scale (1, 1, 1) z 0 alpha 1", menu[2]);
		string[] name = Player.Shown(output, "name");
		// Splitting on the name and skipping the first piece counts how often it occurs: one
		// LeftArrowEffect at 2.7 s, then two at 4.7 s.
		Assert.Single(name[0].Split("LeftArrowEffect").Skip(1));
		Assert.Equal(2, name[1].Split("LeftArrowEffect").Length - 1);
	}

	[Fact]
	public void MainMenuBringsInItsObjectsThenPlayOpensTheMap()
	{
		string[] output = Player.Run("""
			add bgsound BgSoundController
			add MenuObj MainMenu
			click play MenuObj rateus
			show bgsound
			wait 1
			show name
			show CharGirl
			show play
			wait 1.05
			show play
			show HandTray
			click play MenuObj play
			""");
		// bgsound is shown right after the clicks, with no wait, and its AudioSource is already
		// playing.
		Assert.Contains("AudioSource playing", Player.Shown(output, "bgsound")[0]);
		Assert.StartsWith("name: position (1.2, 1.72, 0)", Player.Shown(output, "name")[0]);
		Assert.StartsWith("CharGirl: position (-2.6, -0.44, 0)", Player.Shown(output, "CharGirl")[0]);
		string[] play = Player.Shown(output, "play");
		// At 1 s the play button has no niddle component; by 2.05 s it has reached (1.74, -1.2)
		// and has one, as HandTray does.
		Assert.DoesNotContain("niddle", play[0]);
		Assert.StartsWith("play: position (1.74, -1.2, 0)", play[1]);
		Assert.Contains("niddle", play[1]);
		Assert.Contains("niddle", Player.Shown(output, "HandTray")[0]);
		Assert.Equal("LoadLevel MapScrollable", output.Last());
	}

	[Fact]
	public void ToppingScenePicksItemsAndEndsInTheShop()
	{
		string[] output = Player.Run("""
			level MakingMaterial
			set grid tk2dSprite color 1,1,1,0
			add makingmaterialparent BurgrToping
			set makingmaterialparent BurgrToping A1 A1
			click btn1 makingmaterialparent btn 1
			show grid
			wait 1.1
			show btn1
			click btn1 makingmaterialparent btn 1
			show grid
			add cheese SelectItem
			drag cheese 1 1
			show cheese
			send makingmaterialparent KetchupActive
			send makingmaterialparent YellowSouceActive
			show ketchup
			show yellowsouce
			send makingmaterialparent moveitem
			wait 2.1
			show knife
			send makingmaterialparent WaitForAnimation
			wait 2.9
			show bunup
			wait 0.6
			show bunup
			wait 1.1
			show next
			click next makingmaterialparent next
			""");
		// The click before the 1.1-second wait is refused, and that refusal is the second printed
		// line.
		Assert.Equal("btn1 is off", output[1]);
		// grid is at alpha 0 after the refused click and at alpha 1 after the accepted one.
		Assert.Equal(new[] { "grid: position (0, 0, 0) scale (1, 1, 1) z 0 alpha 0", "grid: position (0, 0, 0) scale (1, 1, 1) z 0 alpha 1" }, Player.Shown(output, "grid"));
		Assert.Matches("^btn1: position \\(4.01, 0.65, 0\\).* alpha 1, tk2dButton on, ButtonEffect", Player.Shown(output, "btn1")[0]);
		Assert.Contains("dg, jellyeffect", Player.Shown(output, "cheese")[0]);
		// Dragging the cheese adds dg and jellyeffect and removes its SelectItem.
		Assert.DoesNotContain("SelectItem", Player.Shown(output, "cheese")[0]);
		Assert.Contains("dg, jellyeffect", Player.Shown(output, "ketchup")[0]);
		Assert.Contains("dg, jellyeffect", Player.Shown(output, "yellowsouce")[0]);
		// 2.1 s after moveitem the knife has moved to x -1.37.
		Assert.StartsWith("knife: position (-1.37, 0, 0)", Player.Shown(output, "knife")[0]);
		string[] bun = Player.Shown(output, "bunup");
		// bunup is still at the origin 2.9 s after WaitForAnimation and has reached (-0.05, 1.06)
		// 0.6 s later.
		Assert.StartsWith("bunup: position (0, 0, 0)", bun[0]);
		Assert.StartsWith("bunup: position (-0.05, 1.06, 0)", bun[1]);
		Assert.Contains("LeftArrowEffect", Player.Shown(output, "next")[0]);
		Assert.Equal("LoadLevel BurgrShop", output.Last());
	}

	// The sauce bottle's animation events; EndScene needs a scene whose makingmaterialparent carries BurgerMaking.
	[Fact]
	public void SauceEventsPlayParticlesShowLayersAndEndTheScene()
	{
		string[] output = Player.Run("""
			level 5
			add makingmaterialparent BurgerMaking
			add redketchup AnimatorControler
			send redketchup KetchupParticalActive
			send redketchup YellowSouceParticalActive
			send redketchup KetchupLayerActive
			send redketchup YellowsouceLayerActive
			show ketchuppartical
			show yellowsoucepartical
			show ketchuplayer
			show yellowlayer
			show subpar1
			send redketchup EndScene
			show subpar1
			wait 1.1
			show next
			""");
		Assert.EndsWith("ParticleSystem playing", Player.Shown(output, "ketchuppartical")[0]);
		Assert.EndsWith("ParticleSystem playing", Player.Shown(output, "yellowsoucepartical")[0]);
		Assert.EndsWith("alpha 1", Player.Shown(output, "ketchuplayer")[0]);
		Assert.EndsWith("alpha 1", Player.Shown(output, "yellowlayer")[0]);
		// subpar1 is not playing after the four particle and layer events, and starts playing only
		// after EndScene.
		string[] particles = Player.Shown(output, "subpar1");
		Assert.DoesNotContain("playing", particles[0]);
		Assert.EndsWith("ParticleSystem playing", particles[1]);
		// 1.1 s after EndScene the next button has LeftArrowEffect, with x between 4 and 5 and y
		// at -2.4.
		Assert.Matches("^next: position \\(4\\.\\d+, -2.4, .*LeftArrowEffect", Player.Shown(output, "next")[0]);
	}

	[Fact]
	public void ShopDoorsOpenThenTheOrderLoadsThreeSecondsLater()
	{
		// Counting from the DoorsOpen click at 1.05 s, burger is shown at once, the doors and
		// effects 1.05 s later, the play button again at 3.95 s, and the run ends 4.05 s after the
		// click.
		string[] output = Player.Run("""
			add shop ShopingBurgr
			wait 1.05
			show playbutton
			click playbutton shop DoorsOpen
			show burger
			wait 1.05
			show doorleft
			show doorright
			show subpar1
			show task1
			wait 2.9
			show playbutton
			wait 0.1
			""");
		Assert.StartsWith("playbutton: position (-0.76, -1.39, 0)", Player.Shown(output, "playbutton")[0]);
		Assert.Contains("DownArrowEffect", Player.Shown(output, "burger")[0]);
		Assert.StartsWith("doorleft: position (0.46, -1.52, 0)", Player.Shown(output, "doorleft")[0]);
		Assert.StartsWith("doorright: position (3.19, -1.52, 0)", Player.Shown(output, "doorright")[0]);
		Assert.EndsWith("ParticleSystem playing", Player.Shown(output, "subpar1")[0]);
		Assert.EndsWith("AudioSource playing", Player.Shown(output, "task1")[0]);
		Assert.StartsWith("playbutton: position (-7.39, -1.6, 0)", Player.Shown(output, "playbutton")[1]);
		Assert.Equal("LoadLevel BurgrOrder", output.Last());
	}

	[Fact]
	public void ShopDialoguePlaysInOrderThenHomeAndRetryUnlock()
	{
		// Each dialogue sprite starts at alpha 0, and home and retry start at scale zero. The
		// shows after adding Map fall at 3.05, 5.05, 7.05, 9.05 and 12.05 s, catching each line
		// once while visible and once after it has gone.
		string script = """
			level BurgrOrder
			set cashiertext1 tk2dSprite color 1,1,1,0
			set costmertext1 tk2dSprite color 1,1,1,0
			set cash tk2dSprite color 1,1,1,0
			set cashiertext2 tk2dSprite color 1,1,1,0
			set costmertext2 tk2dSprite color 1,1,1,0
			set home Transform localScale 0,0,1
			set retry Transform localScale 0,0,1
			add MapObj Map
			wait 3.05
			show girl
			show cashiertext1
			wait 2
			show cashiertext1
			show costmertext1
			show cash
			wait 2
			show costmertext1
			show cashiertext2
			show cash
			show burgerinbox
			wait 2
			show cashiertext2
			show costmertext2
			wait 3
			show costmertext2
			show girl
			wait 3
			show home
			wait 0.05
			click home MapObj home
			wait 0.5
			show retry
			wait 0.5
			show home
			show retry
			""";
		// The same script is run twice, closed here by a home click and below by a retry click.
		string[] output = Player.Run(script + "\nclick home MapObj home\n");
		string[] girl = Player.Shown(output, "girl");
		Assert.StartsWith("girl: position (0.31, -0.84, 0) scale (1, 1, 1)", girl[0]);
		Assert.Contains("scale (-1, 1, 1)", girl[1]);
		Assert.EndsWith("tween running", girl[1]);
		// Alphas joins the text after ' alpha ' from each shown line, so '1 0' means visible at
		// the first show and hidden at the second.
		string Alphas(string name) => string.Join(" ", Player.Shown(output, name).Select(line => line.Split(" alpha ")[1]));
		Assert.Equal("1 0", Alphas("cashiertext1"));
		Assert.Equal("1 0", Alphas("costmertext1"));
		Assert.Equal("1 0", Alphas("cash"));
		Assert.Equal("1 0", Alphas("cashiertext2"));
		Assert.Equal("1 0", Alphas("costmertext2"));
		// Only the home click at 15.1 s is refused, while home is still scaling in with its button
		// off; the final click at 16.1 s is taken.
		Assert.Equal("home is off", output.Single(line => line.EndsWith(" is off")));
		string[] home = Player.Shown(output, "home"), retry = Player.Shown(output, "retry");
		Assert.Matches("scale \\(0\\.\\d+, .*tk2dButton off, BoxCollider off size 1x1, tween running$", home[0]);
		Assert.Contains("tk2dButton off, BoxCollider off", retry[0]);
		Assert.EndsWith("tween running", retry[0]);
		Assert.Contains("tk2dButton on, BoxCollider on size 1x1, niddle", home[1]);
		Assert.Contains("tk2dButton on, BoxCollider on size 1x1, niddle", retry[1]);
		Assert.Equal("LoadLevel MainMenu", output.Last());
		Assert.Equal("LoadLevel MakingMaterial", Player.Run(script + "\nclick retry MapObj retry\n").Last());
	}

	[Fact]
	public void EndMenuButtonsPopInOneByOneThenUnlock()
	{
		// home, retry and rateus are shown 0.5 s apart in the order they pop in, each caught
		// mid-tween, and all three again at 1.55 s once unlocked.
		string script = """
			set home Transform localScale 0,0,1
			set retry Transform localScale 0,0,1
			set rateus Transform localScale 0,0,1
			add end LastScene
			send end LastSceneStart
			click rateus end rateus
			show home
			wait 0.5
			show retry
			wait 0.5
			show rateus
			wait 0.55
			show home
			show retry
			show rateus
			show starpar1
			show task1
			""";
		string[] output = Player.Run(script + "\nclick home end home\n");
		// The rateus click comes before any wait, so its refusal is the very first printed line.
		Assert.Equal("rateus is off", output[0]);
		foreach (string name in new[] { "home", "retry", "rateus" })
		{
			Assert.Matches("scale \\(0\\.\\d+, .*tk2dButton off, BoxCollider off size 1x1, tween running$", Player.Shown(output, name)[0]);
			// Last() is the show at 1.55 s; here the colliders are 1.46x1.75, unlike the 1x1 in
			// the order scene.
			Assert.Contains("tk2dButton on, BoxCollider on size 1.46x1.75, niddle", Player.Shown(output, name).Last());
		}
		Assert.EndsWith("ParticleSystem playing", Player.Shown(output, "starpar1")[0]);
		Assert.EndsWith("AudioSource playing", Player.Shown(output, "task1")[0]);
		Assert.Equal("LoadLevel Scene1", output.Last());
		Assert.Equal("LoadLevel Scene7", Player.Run(script + "\nclick retry end retry\n").Last());
	}

	// Each effect changes its object within its first 1.5 seconds and still within the next 1.5.
	[Fact]
	public void IdleEffectsKeepChangingTheirObjects()
	{
		string[] effects = { "ArrowEffect", "BlinkEffect", "ButtonEffect", "DownArrowEffect", "LeftArrowEffect", "LoopRotate", "Rotation", "ScaleBtnEffect", "arrowneweffect", "jellyeffect", "niddle" };
		string shows = string.Join("\n", effects.Select(effect => "show " + effect));
		// Each object shares its effect's name. 60 rounds of a 0.05-second wait with one show per
		// effect give every effect 60 lines, 30 for each 1.5 seconds.
		string script = string.Join("\n", effects.Select(effect => $"add {effect} {effect}"))
			+ string.Concat(Enumerable.Repeat($"\nwait 0.05\n{shows}", 60));
		string[] output = Player.Run(script);
		foreach (string effect in effects)
		{
			string[] shown = Player.Shown(output, effect);
			// A distinct count above one means that at least two of those 30 lines differ.
			Assert.True(shown.Take(30).Distinct().Count() > 1, effect + " does not change at first");
			Assert.True(shown.Skip(30).Distinct().Count() > 1, effect + " stops changing");
		}
	}

	[Fact]
	public void ScrollingBackgroundWrapsItsOffsetAndPutsItBackOnDisable()
	{
		string[] output = Player.Run("""
			add bg bgScrollling
			set bg bgScrollling speed 0.7
			wait 2
			show bg
			show collision
			show partical1
			set bg bgScrollling enabled false
			show bg
			""");
		// The last 'X1 :' line must read 0.4 within 0.001: speed 0.7 for 2 s gives 1.4, which
		// wraps to 0.4. InvariantCulture makes the decimal point parse the same in any locale.
		Assert.InRange(float.Parse(output.Last(line => line.StartsWith("X1 :")).Substring(4), System.Globalization.CultureInfo.InvariantCulture), 0.399f, 0.401f);
		string[] bg = Player.Shown(output, "bg");
		Assert.EndsWith("texture offset (0.4, 0)", bg[0]);
		// Disabling the component puts the texture offset back to (0, 0), and the show marks
		// bgScrollling as off.
		Assert.EndsWith("bgScrollling off, texture offset (0, 0)", bg[1]);
		Assert.Contains("ParticleSystem playing", Player.Shown(output, "collision")[0]);
		Assert.Contains("ParticleSystem playing", Player.Shown(output, "partical1")[0]);
	}
}
