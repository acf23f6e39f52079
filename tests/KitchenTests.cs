/*
 * Plays each kitchen level through Player.Run as a text script of level, set, add, wait, drag,
 * click and show commands, then checks the printed lines. The whole script is written to the game
 * at once and the output is read only after the game exits, so every assert sees the full log.
 * Player.EndsWith is the shared check that no drag or click was refused and that the log closes
 * with the listed lines. The pizza and donut tests also pull `show` lines out with Player.Shown.
 */
using System.Linq;
using Xunit;

/// <summary>The four kitchens played from the controller's Start to its next button, as a player would.</summary>
public class KitchenTests
{
	/// <summary>
	/// Each wait after a drag or click has to cover the time before the next drag is accepted,
	/// because Player.EndsWith fails on any 'takes no mouse' or ' is off' line.
	/// </summary>
	[Fact]
	public void BurgerKitchenServesFourCustomersAndOpensTheMap()
	{
		// Object names that contain spaces, such as the fries, are quoted in the script.
		string[] output = Player.Run("""
			level 5
			add BurgerScenes BurgerMaking
			wait 4.2
			drag burgerc1lowr 2 -0.8
			wait 0.1
			drag unbakedpate1 2 -0.8
			wait 5.2
			drag bakedpateInBurger 2 -0.8
			wait 0.1
			drag tomatoslice 2 -0.8
			wait 0.1
			drag saladleap 2 -0.8
			wait 0.1
			drag burgerc1lowrsample 1 0.5
			wait 0.1
			drag hotdogbunc2 -2 -1
			wait 0.1
			drag unbakedhotdogpate -0.2 -0.8
			wait 5.2
			drag hotdogpatedrop -2 -1
			wait 0.1
			drag redketchup -2 -1
			wait 0.1
			drag yellowsouce -2 -1
			wait 0.1
			drag hotdogburgerc2sample -2.3 0.5
			wait 0.1
			click poweroff BurgerScenes MachineActive
			wait 5.2
			drag "fries for customer" -2.3 0.5
			wait 3.5
			click poweroff BurgerScenes MachineActive
			wait 5.2
			drag "fries for customer4" 1 0.5
			wait 1.2
			click next BurgerScenes next
			""");
		// Here the PlayerPrefs line comes before LoadLevel, the opposite of the pizza and donut
		// levels; the tail is compared in order, so these two lines cannot swap.
		Player.EndsWith(output, "Ad asked for: none shown (stand-in)", "PlayerPrefs Level4 = 1", "LoadLevel MapScrollable");
	}

	[Fact]
	public void PizzaKitchenCountsTheBakeDownAndOpensTheMap()
	{
		// Golive3Sample is set to alpha 0 before the `add`, so the value is already in place when
		// PizzaMaking starts.
		string[] output = Player.Run("""
			level 2
			set Golive3Sample tk2dSprite color 1,1,1,0
			add PizzaScenes PizzaMaking
			wait 4.2
			click poweroff PizzaScenes PizzaOvenActive
			wait 0.1
			drag UnBakedPizza -0.8 -2.5
			wait 1
			show TimerTxt
			wait 5
			show TimerTxt
			wait 4.2
			show TimerTxt
			drag BakedPizza -1.6 -0.8
			wait 0.1
			drag Peice1 -1.6 -0.8
			wait 0.1
			drag ChikenPizza 1 0.5
			drag Peice2 -1.6 -0.8
			wait 0.1
			drag Peice3 -1.6 -0.8
			wait 0.1
			drag Bolive1 -1.6 -0.8
			wait 0.1
			drag Bolive2 -1.6 -0.8
			wait 0.1
			drag Bolive3 -1.6 -0.8
			wait 0.1
			drag Golive1 -1.6 -0.8
			wait 0.1
			drag Golive2 -1.6 -0.8
			wait 0.1
			drag Golive3 -1.6 -0.8
			wait 0.1
			drag ChikenPizza 1 0.5
			wait 4.2
			drag IceCup1 -1.5 0.5
			wait 0.1
			click MicroPowerOff PizzaScenes MicroOvenActive
			wait 7.2
			drag ReadyPopCorn -1.5 0.5
			wait 4.2
			drag IceCup2 -1.5 0.5
			wait 0.1
			click MicroPowerOff PizzaScenes MicroOvenActive
			wait 7.2
			drag ReadyPopCorn2 -1.5 0.5
			wait 0.1
			click MicroPowerOff PizzaScenes MicroOvenActive
			wait 7.2
			drag ReadyPopCorn3 1 0.5
			wait 1.2
			click next PizzaScenes next
			""");
		// Assert.Single counts the lines equal to this value, so a second refusal would also fail
		// the test.
		Assert.Single(output, "ChikenPizza takes no mouse"); // before the last topping; the last drag of it is taken
		// The three timer lines are shown 1, 6 and 10.2 seconds after the unbaked pizza is dragged
		// in.
		string[] timer = Player.Shown(output, "TimerTxt");
		// At those moments the timer reads 9, 4 and then 0 seconds: it loses one second per second
		// of play, and it shows 00:00 at 10.2 s.
		Assert.EndsWith("text \"00:09\"", timer[0]);
		Assert.EndsWith("text \"00:04\"", timer[1]);
		Assert.EndsWith("text \"00:00\"", timer[2]);
		// The one allowed refusal is filtered out first, since Player.EndsWith rejects it; in this
		// level LoadLevel comes before the PlayerPrefs line.
		Player.EndsWith(output.Where(line => line != "ChikenPizza takes no mouse").ToArray(), "Ad asked for: none shown (stand-in)", "LoadLevel MapScrollable", "PlayerPrefs Level2 = 1");
	}

	[Fact]
	public void SushiKitchenServesFourCustomersAndOpensTheMenu()
	{
		string[] output = Player.Run("""
			level 3
			add SuchiScenes SuchiScene
			wait 4.2
			click poweroff SuchiScenes OvenActiveBtnPressed
			wait 0.1
			drag Rice1 -2.4 -2.3
			wait 0.1
			drag Fish1 -2.4 -2.3
			wait 5.2
			drag ReadyFishSuchiInOven 3.2 -2.3
			wait 0.1
			drag Plate1 -0.85 -1.1
			wait 0.1
			drag Sos1 -0.85 -1.1
			wait 0.1
			drag SuchiReadyPlate1 -1.4 1.5
			wait 0.1
			drag Glass1 -3.2 -0.1
			wait 5.2
			drag GlassMachineSample1 -0.95 1.0
			wait 4.2
			click poweroff SuchiScenes OvenActiveBtnPressed
			wait 0.1
			drag UnFrySuchi1 -2.4 -2.3
			wait 5.2
			drag FrySuchiSample 3.2 -2.3
			wait 0.1
			drag Plate2 -0.85 -1.1
			wait 0.1
			drag Sos2 -0.85 -1.1
			wait 0.1
			drag SuchiReadyPlate2 -1.4 1.5
			wait 0.1
			drag Glass2 -3.2 -0.1
			wait 5.2
			drag GlassMachineSample2 -0.95 1.0
			wait 4.2
			drag Plate3 1.9 -0.9
			wait 0.1
			drag Ricepowl1 1.9 -0.9
			wait 0.1
			drag Sos3 1.9 -0.9
			wait 0.1
			drag RiceSamplePlate3 2.8 1.2
			wait 0.1
			drag Glass3 -3.2 -0.1
			wait 5.2
			drag GlassMachineSample3 2.8 1.2
			wait 0.1
			drag Plate4 -0.85 -1.1
			wait 0.1
			drag Ricepowl2 -0.85 -1.1
			wait 0.1
			drag ReadyRicePlate3 -1.4 1.5
			wait 0.1
			drag Glass4 -3.2 -0.1
			wait 5.2
			drag GlassMachineSample4 -0.95 1.0
			wait 1.2
			click next SuchiScenes next
			""");
		// The last two lines must be the ad and then the main menu load, with no map load and
		// nothing between them.
		Player.EndsWith(output, "Ad asked for: none shown (stand-in)", "LoadLevel MainMenu");
	}

	// Customer 4's chocolate spoon fills the topping only while it is held over the bowl: 50 frames
	// there and 60 outside are not enough, 60 more there are.
	[Fact]
	public void DonutKitchenFillsToppingsOnlyOverTheBowlAndOpensTheMap()
	{
		// All four topping samples start at alpha 0, so the printed alpha shows how far a topping
		// has filled.
		string[] output = Player.Run("""
			level 4
			set ChoclateToping1Sample tk2dSprite color 1,1,1,0
			set WhiteToping2Sample tk2dSprite color 1,1,1,0
			set ChoclateTopingChar3Sample tk2dSprite color 1,1,1,0
			set WhiteTopingChar3Sample tk2dSprite color 1,1,1,0
			add DonutScenes DonutIceScene
			wait 4.2
			drag Bowl1 1.5 -0.1
			wait 0.1
			drag ChocolateSpoon 1.5 -0.1 110
			wait 0.1
			click PowerOff1 DonutScenes Oven1DoorActive
			wait 0.1
			drag Bowl1Sample 3.9 -1.7
			wait 5.2
			drag ReadyDonut1 -1.7 1.0
			wait 3.2
			drag JuiceGlass1 -1.7 1.0
			wait 4.2
			drag Bowl1 1.5 -0.1
			wait 0.1
			drag CreamSpoon 1.5 -0.1 110
			wait 0.1
			click PowerOff1 DonutScenes Oven1DoorActive
			wait 0.1
			drag Bowl1Sample 3.9 -1.7
			wait 5.2
			drag ReadyDonut2 -1.7 1.0
			wait 0.1
			drag IceCream1 -1.7 1.0
			wait 4.2
			drag Bowl2 1.5 -0.1
			wait 0.1
			drag ChocolateSpoonChar3 -1.8 -0.1 110
			wait 0.1
			drag Bowl3 1.5 -0.1
			wait 0.1
			drag CreamSpoonChar3 0.1 0 110
			wait 0.1
			click PowerOff2Char3 DonutScenes Oven1Char3DoorActive
			wait 0.1
			drag Bowl2Sample 3.9 -1.7
			wait 0.1
			click PowerOff2 DonutScenes Oven2Char3DoorActive
			wait 0.1
			drag Bowl3Sample 3.9 -1.7
			wait 5.2
			drag ReadyDonut1Char3 2.4 1.6
			wait 0.1
			drag ReadyDonut2Char3 2.4 1.6
			wait 3.2
			drag JuiceGlass2 2.4 1.6
			wait 4.2
			drag Bowl1 1.5 -0.1
			wait 0.1
			drag ChocolateSpoon 1.5 -0.1 50
			drag ChocolateSpoon -3 3 60
			show ChoclateToping1Sample
			show PowerOff1
			drag ChocolateSpoon 1.5 -0.1 60
			wait 0.1
			click PowerOff1 DonutScenes Oven1DoorActive
			wait 0.1
			drag Bowl1Sample 3.9 -1.7
			wait 5.2
			drag ReadyDonut1 -1.7 1.0
			wait 0.1
			drag IceCream1 -1.7 1.0
			wait 1.2
			click next DonutScenes next
			""");
		// After 50 frames over the bowl and 60 away from it, the chocolate topping has only
		// reached alpha 0.5 from its starting 0.
		Assert.EndsWith("alpha 0.5", Player.Shown(output, "ChoclateToping1Sample")[0]);
		// The oven button is still off at that point, so the power click can only come after the
		// last 60 frames; a refused click prints ' is off', which Player.EndsWith rejects.
		Assert.Contains("tk2dButton off", Player.Shown(output, "PowerOff1")[0]);
		Player.EndsWith(output, "Ad asked for: none shown (stand-in)", "LoadLevel MapScrollable", "PlayerPrefs Level3 = 1");
	}
}
