/*
 * Runs one scripted cooking level as a chain of steps. Customers walk in and out by iTween moves.
 * Each step shows or hides tk2d sprites by setting their alpha to 1 or 0, and prepares the next
 * item by adding dg and jellyeffect components to it. Steps advance through iTween oncomplete
 * callbacks, Invoke delays and public methods that other code calls through the static Instance.
 * Boolean flags switch between the first and second serving, so some methods give different
 * results on alternate calls. The third customer has its own two-oven chain, and the fourth
 * customer's exit ends the level with a next button.
 */
using System;
using UnityEngine;

public class DonutIceScene : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start; other scripts reach the public step methods through this field.
	/// </summary>
	public static DonutIceScene Instance;

	MoveTo moveobj = new MoveTo ();

	public bool _Customer1 = true;
	public bool _Customer2;
	public bool _Customer3;
	public bool _Customer3Ice;

	/// <summary>
	/// _Char1/_Char2 pick which ready donut Donut1Active shows. _baking1/_baking2 do the same for
	/// BakingStart. _Char1Select/_Char2Select choose between the juicer and the ice cream when oven
	/// 1 closes.
	/// </summary>
	bool _Char1=true;   
	bool _Char2;
	bool _baking1=true;
	bool _baking2;
	bool _Char1Select=true;
	bool _Char2Select;
	/// <summary>
	/// While true, the next Toping1SpoonDgActive call goes to the chocolate spoon; while false, it
	/// goes to the cream spoon.
	/// </summary>
	bool _IsChoclateSpoonActive=true;

	void Start ()
	{
		Instance = this;
		DoorOpenActive ();
		// char1 moves in local coordinates to (-1.83, -0.16) over 4 s with spring easing. When it
		// arrives, iTween calls DonutBowlDgActive on this object, which begins the first order.
		iTween.MoveTo (GameObject.Find ("char1"), iTween.Hash ("x", -1.83f, "y", -0.16, "time", 4f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "DonutBowlDgActive", "oncompletetarget", gameObject));
		// Random.Range with int bounds excludes the upper bound, so this plays one of random1 to
		// random14. The same pattern is used wherever a random sound plays.
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	} 

	/// <summary>
	/// DoorOpenActive and DoorLeftActive schedule each other one second apart, so the two door
	/// sprites keep swapping every second with no stop condition here.
	/// </summary>
	void DoorOpenActive ()
	{
		GameObject.Find ("DoorOpen").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("DoorLeft").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		Invoke ("DoorLeftActive", 1);
	}

	void DoorLeftActive ()
	{
		GameObject.Find ("DoorLeft").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("DoorOpen").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		Invoke ("DoorOpenActive", 1);
	}

	/// <summary>
	/// Runs when char1, char2 or char4 reaches the counter, so every one of those customers starts
	/// from the Bowl1 step.
	/// </summary>
	void DonutBowlDgActive ()
	{	
		GameObject.Find ("Bowl1").AddComponent<dg> ();
		GameObject.Find ("Bowl1").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Alternates on each call. The first call gives dg and jellyeffect to the chocolate spoon, the
	/// second to the cream spoon, the third to chocolate again.
	/// </summary>
	public void Toping1SpoonDgActive ()
	{

		if (_IsChoclateSpoonActive) {
			GameObject.Find ("ChocolateSpoon").AddComponent<dg> ();
			GameObject.Find ("ChocolateSpoon").AddComponent<jellyeffect> ();
			_IsChoclateSpoonActive = false; 
		} else {
			GameObject.Find ("CreamSpoon").AddComponent<dg> ();
			GameObject.Find ("CreamSpoon").AddComponent<jellyeffect> ();
			_IsChoclateSpoonActive = true;
		}
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Highlights PowerOff1 and enables its button; Oven1DoorActive disables it again once the oven
	/// opens.
	/// </summary>
	public void Oven1Active ()
	{
		GameObject.Find ("PowerOff1").AddComponent<jellyeffect> ();
		GameObject.Find ("PowerOff1").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Opens oven 1 by swapping the door sprites, then goes straight on to the shelf bowl step.
	/// </summary>
	void Oven1DoorActive ()
	{
		GameObject.Find ("PowerOff1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		ShelfBowlDgActive ();

	}

	public void ShelfBowlDgActive ()
	{
		GameObject.Find ("Bowl1Sample").AddComponent<dg> ();
		GameObject.Find ("Bowl1Sample").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Closes oven 1, shows the power-on sprite and schedules Donut1Active for 3 s later.
	/// Donut1Active schedules BakingStart 2 s after that, so the door reopens 5 s after this call.
	/// </summary>
	public void Oven1DoorDisactive ()
	{
		GameObject.Find ("PowerOn1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		Invoke ("Donut1Active", 3);
	}

	/// <summary>
	/// Trace: _Char1 starts true, so the first call shows donut 1 and sets _Char1 false and _Char2
	/// true. The second call takes the else branch, shows donut 2 and sets _Char1 true. Calls
	/// therefore alternate donut 1, donut 2, donut 1.
	/// </summary>
	void Donut1Active ()
	{
		if (_Char1) {
			GameObject.Find ("ReadyDonut1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Donut1OvenPlate").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			_Char1 = false;
			_Char2 = true;
		
		} else if (_Char2) {
			GameObject.Find ("ReadyDonut2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Donut2OvenPlate").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			_Char1 = true;
		}
		Invoke ("BakingStart", 2);
	}

	/// <summary>
	/// Hides the power-on sprite, reopens oven 1, hides the sample sprites inside it and gives dg
	/// and jellyeffect to the matching ready donut. _baking1/_baking2 alternate the same way as
	/// _Char1/_Char2, so both pairs point at the same donut only while Donut1Active and BakingStart
	/// run in pairs.
	/// </summary>
	void BakingStart ()
	{
		GameObject.Find ("PowerOn1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		if (_baking1) {
			GameObject.Find ("ReadyDonutSmoke1").GetComponent<ParticleSystem> ().Play () ;
			GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("ChoclateToping1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Bowl1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("ReadyDonut1").AddComponent<dg> ();
			GameObject.Find ("ReadyDonut1").AddComponent<jellyeffect> ();		
			_baking1 = false;
			_baking2 = true;

		} else if (_baking2) {
			GameObject.Find ("ReadyDonutSmoke2").GetComponent<ParticleSystem> ().Play () ;
			GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("WhiteToping1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Bowl1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);		
			GameObject.Find ("ReadyDonut2").AddComponent<dg> ();
			GameObject.Find ("ReadyDonut2").AddComponent<jellyeffect> ();
			_baking1 = true;
		}
	}


	/// <summary>
	/// The first call starts the juicer for glass 1. After that _Char1Select stays false and
	/// _Char2Select true, so every later call goes to IceCreamActive.
	/// </summary>
	public void Oven1DoorCloseOnObjDrop ()
	{
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		if (_Char1Select) {
			JuicerActive ();
			_Char1Select = false;
			_Char2Select = true;
		} else if (_Char2Select) {
			IceCreamActive ();
		}
	
	}


	/// <summary>
	/// Animates the juicer cap and ice pieces, then calls Glass1Active 3 s later.
	/// </summary>
	void JuicerActive ()
	{
		GameObject.Find ("JuicerCap").AddComponent<jellyeffect> ();
		GameObject.Find ("JuicerIce1").AddComponent<DownArrowEffect> ();
		GameObject.Find ("JuicerIce2").AddComponent<DownArrowEffect> ();
		GameObject.Find ("JuicerIce3").AddComponent<DownArrowEffect> ();

		Invoke ("Glass1Active", 3);
	}

	/// <summary>
	/// Stops iTween animations on the cap and the three ice pieces before showing the filled glass
	/// and adding dg and jellyeffect to it.
	/// </summary>
	public void Glass1Active ()
	{
		iTween.Stop (GameObject.Find ("JuicerCap"));
		iTween.Stop (GameObject.Find ("JuicerIce1"));
		iTween.Stop (GameObject.Find ("JuicerIce2"));
		iTween.Stop (GameObject.Find ("JuicerIce3"));
		GameObject.Find ("JuiceGlass1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("JuiceGlass1").AddComponent<dg> ();
		GameObject.Find ("JuiceGlass1").AddComponent<jellyeffect> ();
			
	}

	/// <summary>
	/// Shows Bowl1 again for the next order, sends char1 to (-8.02, -0.92) and brings char2 to the
	/// counter spot. Unlike Start, these moves use world coordinates and linear easing.
	/// </summary>
	public void Char1Out ()
	{
		GameObject.Find ("Bowl1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		iTween.MoveTo (GameObject.Find ("char1"), iTween.Hash ("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
		iTween.MoveTo (GameObject.Find ("char2"), iTween.Hash ("x", -1.83f, "y", -0.16, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "DonutBowlDgActive", "oncompletetarget", gameObject));

	}

	public void IceCreamActive ()
	{
		GameObject.Find ("IceCream1").AddComponent<dg> ();
		GameObject.Find ("IceCream1").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Sets up the third customer. It hides the first-order spoons, shows Bowl2, Bowl3 and the
	/// Char3 spoons, then swaps char2 for char3. char3 stops at (2.79, -0.62) and triggers
	/// DonutBowl2DgActive instead of the Bowl1 step.
	/// </summary>
	public void Char2Out ()
	{
		GameObject.Find ("IceCream1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("ChocolateSpoon").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("CreamSpoon").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bowl2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Bowl3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("ChocolateSpoonChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("CreamSpoonChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		iTween.MoveTo (GameObject.Find ("char2"), iTween.Hash ("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
		iTween.MoveTo (GameObject.Find ("char3"), iTween.Hash ("x", 2.79f, "y", -0.62, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "DonutBowl2DgActive", "oncompletetarget", gameObject));

	}

	void DonutBowl2DgActive ()
	{	
		GameObject.Find ("Bowl2").AddComponent<dg> ();
		GameObject.Find ("Bowl2").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	public void Toping1SpoonChar3DgActive ()
	{
		GameObject.Find ("ChocolateSpoonChar3").AddComponent<dg> ();
		GameObject.Find ("ChocolateSpoonChar3").AddComponent<jellyeffect> ();

		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();

	}

	public void DonutBowl3DgActive ()
	{
		GameObject.Find ("Bowl3").AddComponent<dg> ();
		GameObject.Find ("Bowl3").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	public void Toping2SpoonChar3DgActive ()
	{
		GameObject.Find ("CreamSpoonChar3").AddComponent<dg> ();
		GameObject.Find ("CreamSpoonChar3").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Third customer's oven chain: this enables PowerOff2Char3. Oven1Char3DoorActive opens oven 1
	/// for Bowl2Sample, and Oven1Char3DoorDisactive closes it and at once arms PowerOff2.
	/// Oven2Char3DoorActive opens oven 2 for Bowl3Sample, and Oven2Char3DoorDisactive closes it and
	/// starts the 3 s reveal and 2 s bake.
	/// </summary>
	public void Oven1Char3Active ()
	{
		
		GameObject.Find ("PowerOff2Char3").AddComponent<jellyeffect> ();
		GameObject.Find ("PowerOff2Char3").GetComponent<tk2dButton> ().enabled = true;
	}

	void Oven1Char3DoorActive ()
	{
		GameObject.Find ("PowerOff2Char3").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		ShelfBowl2DgActive ();
	}

	public void ShelfBowl2DgActive ()
	{
		GameObject.Find ("Bowl2Sample").AddComponent<dg> ();
		GameObject.Find ("Bowl2Sample").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	public void Oven1Char3DoorDisactive ()
	{
		GameObject.Find ("PowerOn2Char3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		Oven2Char3Active ();
	}	

	public void Oven2Char3Active ()
	{
		
		GameObject.Find ("PowerOff2").AddComponent<jellyeffect> ();
		GameObject.Find ("PowerOff2").GetComponent<tk2dButton> ().enabled = true;
	}

	void Oven2Char3DoorActive ()
	{
		GameObject.Find ("PowerOff2").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("OvenDoorOpen2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorClose2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		ShelfBowl3DgActive ();
	}



	public void ShelfBowl3DgActive ()
	{
		GameObject.Find ("Bowl3Sample").AddComponent<dg> ();
		GameObject.Find ("Bowl3Sample").AddComponent<jellyeffect> ();
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	public void Oven2Char3DoorDisactive ()
	{
		GameObject.Find ("PowerOn2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorOpen2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		Invoke ("Donut1Char3Active", 3);
	}

	/// <summary>
	/// No flag is read here: both ready donuts and both plates appear together, one per oven.
	/// </summary>
	void Donut1Char3Active ()
	{
			GameObject.Find ("ReadyDonut1Char3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Donut1OvenPlateChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("ReadyDonut2Char3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("Donut2PlateChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		Invoke ("BakingStartChar3Oven1", 2);
	}

	/// <summary>
	/// Turns off both power-on sprites, plays both smoke effects, opens both doors and hides the
	/// samples from both ovens. Only ReadyDonut1Char3 gets dg and jellyeffect here; the second
	/// donut waits for Donut2Char3DgActive.
	/// </summary>
	void BakingStartChar3Oven1 ()
	{
		GameObject.Find ("PowerOn2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("PowerOn2Char3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("ReadyDonutSmoke1Char3").GetComponent<ParticleSystem> ().Play () ;
		GameObject.Find ("ReadyDonutSmoke2Char3").GetComponent<ParticleSystem> ().Play () ;
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorOpen2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("OvenDoorClose2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("WhiteToping1Oven2Sample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bowl1Oven2Sample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("ChoclateToping1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bowl1OvenSample").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			
		GameObject.Find ("ReadyDonut1Char3").AddComponent<dg> ();
		GameObject.Find ("ReadyDonut1Char3").AddComponent<jellyeffect> ();		

	}

	/// <summary>
	/// Prepares the second third-customer donut and closes oven 1, leaving oven 2 open until
	/// Oven2DoorCloseOnObjDrop.
	/// </summary>
	public void Donut2Char3DgActive ()
	{
		GameObject.Find ("ReadyDonut2Char3").AddComponent<dg> ();
		GameObject.Find ("ReadyDonut2Char3").AddComponent<jellyeffect> ();

		Oven1DoorCloseOnObjDropChar3 ();
	}	

	public void Oven1DoorCloseOnObjDropChar3 ()
	{
		GameObject.Find ("OvenDoorOpen1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
	}	

	/// <summary>
	/// Closing oven 2 starts the juicer for glass 2. Unlike Oven1DoorCloseOnObjDrop it reads no
	/// flag, so every call runs the juicer.
	/// </summary>
	public void Oven2DoorCloseOnObjDrop ()
	{
		GameObject.Find ("OvenDoorOpen2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("OvenDoorClose2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		JuicerChar3Active ();
	}

	void JuicerChar3Active ()
	{
		GameObject.Find ("JuicerCap").AddComponent<jellyeffect> ();
		GameObject.Find ("JuicerIce1").AddComponent<DownArrowEffect> ();
		GameObject.Find ("JuicerIce2").AddComponent<DownArrowEffect> ();
		GameObject.Find ("JuicerIce3").AddComponent<DownArrowEffect> ();

		Invoke ("Glass2Active", 3);
	}

	public void Glass2Active ()
	{
		iTween.Stop (GameObject.Find ("JuicerCap"));
		iTween.Stop (GameObject.Find ("JuicerIce1"));
		iTween.Stop (GameObject.Find ("JuicerIce2"));
		iTween.Stop (GameObject.Find ("JuicerIce3"));
		GameObject.Find ("JuiceGlass2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("JuiceGlass2").AddComponent<dg> ();
		GameObject.Find ("JuiceGlass2").AddComponent<jellyeffect> ();
	}

	/// <summary>
	/// Puts the counter back in the first-order layout: the original spoons and Bowl1 are shown and
	/// the third customer's items are hidden. char4 then repeats the Bowl1 flow that
	/// DonutBowlDgActive starts when it arrives.
	/// </summary>
	public void Char3Out ()
	{
		GameObject.Find ("ChocolateSpoon").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("CreamSpoon").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("ChocolateSpoonChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("CreamSpoonChar3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("Bowl1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("Bowl2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Bowl3").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		iTween.MoveTo (GameObject.Find ("char3"), iTween.Hash ("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
		iTween.MoveTo (GameObject.Find ("char4"), iTween.Hash ("x", -1.83f, "y", -0.16, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "DonutBowlDgActive", "oncompletetarget", gameObject));
	}

	/// <summary>
	/// endscene runs immediately rather than when the tween completes, so the next button appears
	/// while char4 is still walking out.
	/// </summary>
	public void Char4Out ()
	{
		iTween.MoveTo (GameObject.Find ("char4"), iTween.Hash ("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
		endscene ();
	}

	public void endscene ()
	{
		
		// The next button drops to (3.73, -2.32) with a bounce over 1 s; nexteffect then adds
		// LeftArrowEffect to it.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.73f, "y", -2.32f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "nexteffect", "oncompletetarget", gameObject));
		GameObject.Find ("subpar1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("task1").GetComponent<AudioSource> ().Play ();

	}

	void nexteffect ()
	{
		GameObject.Find ("next").AddComponent<LeftArrowEffect> ();
	}

	/// <summary>
	/// Shows an Appodeal ad through AdsManager, starts loading MapScrollable and stores Level3 = 1
	/// in PlayerPrefs. LoadLevel does not end this method, so the SetInt still runs.
	/// </summary>
	void next ()
	{

		AdsManager.Instance.Show_Appodeal ();
		Application.LoadLevel ("MapScrollable");
		PlayerPrefs.SetInt ("Level3", 1);

	}


	void Update ()
	{
		
	}
}
