/*
 * Runs a cooking level as chains of timed steps. In Start, char1 walks in, and on arrival the oven
 * button is enabled while the coffee cup fills over 5 seconds. Each later step starts from an
 * iTween oncomplete, an Invoke delay or a public method, and usually ends by showing the next item
 * and adding jellyeffect and dg to it. Customers char1 to char4 walk to the counter and leave in
 * the same way. Char2GoOut leads to the end screen, whose next button loads the map and records
 * the level as done.
 */
using UnityEngine;

public class PizzaMaking : MonoBehaviour
{
	/// <summary>
	/// Static, so it outlives a scene load; Start resets it to 0 each time the level begins.
	/// </summary>
	public static int selectitemcounter;

	public static bool _IsTomatoActive = true;
	public bool _IsFirstPiza = true;
	public bool _IsChar2Active = true;

	private GameObject doorLeft;
	/// <summary>
	/// Assigned in Start, so it refers to this component only once Start has run.
	/// </summary>
	public static PizzaMaking Instance;
	
	private bool _StartTime;
	/// <summary>
	/// Counts down every frame from the start, but drives the timer text only while _StartTime is
	/// true; WaitForBakedPizzaActive resets it to 10.
	/// </summary>
	private float _TempTime = 10;

	private bool _IsFirst = true;
	private bool _IsSecnd;

	/// <summary>
	/// Stays true until the first call of BakedPizzaActive, which walks char3 in just once.
	/// </summary>
	private bool Char3True = true;

	MoveTo moveobj = new MoveTo();
	
	void Start ()
	{
		Instance = this;

		selectitemcounter =0 ;

		iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x",1.76f,"y",-0.16f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",("OvenBtn"),"oncompletetarget",gameObject));

		CoffeMachineActive();
	}
	
	
	public void CoffeMachineActive()
	{
		GameObject.Find("CoffePartical").GetComponent<ParticleSystem>().Play();

		GameObject.Find("CoffeCupEmpty").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("CoffeCupLayer").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();

		// The layer's scale is tweened to 1 over 5 seconds while the particles play; when it
		// finishes, CoffeCupControl runs and stops them.
		iTween.ScaleTo(GameObject.Find("CoffeCupLayer"), iTween.Hash("x",1f,"y",1f,"time",5f,"easetype",iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete",("CoffeCupControl"),"oncompletetarget",gameObject));
	}

	void CoffeCupControl()
	{
		GameObject.Find("CoffePartical").GetComponent<ParticleSystem>().Stop();

		GameObject.Find("CoffeCupEmpty").AddComponent<jellyeffect>();
		GameObject.Find("CoffeCupEmpty").AddComponent<dg>();
		
		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}




	void OvenBtn()
	{
		GameObject.Find("poweroff").AddComponent<jellyeffect>();
		GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled = true;
	}
	
	
	void PizzaOvenActive()
	{
		GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled = false;
		// Halts any iTween still running on the button before the oven door is drawn open.
		iTween.Stop(GameObject.Find("poweroff"));

		GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		PizzaDoughDgActive();
	}

	void PizzaDoughDgActive()
	{
		GameObject.Find("UnBakedPizza").AddComponent<jellyeffect>();
		GameObject.Find("UnBakedPizza").AddComponent<dg>();
		
		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}
	

	//**********************************************
	//TIMER CONFIGURATION
	//**********************************************

	public void WaitForBakedPizzaActive()
	{
		_StartTime = true;
		// The countdown and the Invoke both last 10 seconds, so the timer text reaches 00 as the
		// baked pizza appears.
		_TempTime = 10;

		Invoke("BakedPizzaActive",10);
	}

	void BakedPizzaActive()
	{
	
		// Both branches show the baked pizza the same way. Only the first call also walks char3
		// in, whose arrival calls IceCreamDgActive, and then clears the flag.
		if(Char3True)
			{
				iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x",-1.69f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",("IceCreamDgActive"),"oncompletetarget",gameObject));


				GameObject.Find("PizzaAnimation").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

				GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

				GameObject.Find("BakedPizza").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				GameObject.Find("PizzaDough3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				
				GameObject.Find("BakedPizza").AddComponent<jellyeffect>();
				GameObject.Find("BakedPizza").AddComponent<dg>();

				Char3True = false;
			}
		else
			{
				GameObject.Find("PizzaAnimation").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

				GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

				GameObject.Find("BakedPizza").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				GameObject.Find("PizzaDough3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
				
				GameObject.Find("BakedPizza").AddComponent<jellyeffect>();
				GameObject.Find("BakedPizza").AddComponent<dg>();
			}
			
		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	public void MeatActive()
	{
		GameObject.Find("Peice1").AddComponent<jellyeffect>();
		GameObject.Find("Peice1").AddComponent<dg>();

		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	public void TomatoActive()
	{
		GameObject.Find("TomatoSlice1").AddComponent<jellyeffect>();
		GameObject.Find("TomatoSlice1").AddComponent<dg>();
	}

	void PizzaActiveOnCounter()
	{
		GameObject.Find("BakedPizza").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("PizzaDough3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		
		GameObject.Find("BakedPizza").AddComponent<jellyeffect>();
		GameObject.Find("BakedPizza").AddComponent<dg>();

		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	public void ReadyPizzaDgActive()
	{
		GameObject.Find("ChikenPizza").AddComponent<jellyeffect>();
		GameObject.Find("ChikenPizza").AddComponent<dg>();
	}

	void MicroOvenActive()
	{
		GameObject.Find("OvenGate1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("OvenGate2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		GameObject.Find("MicroPowerOff").GetComponent<tk2dButton>().enabled = false;
		// The gate sprites stay swapped for 5 seconds, then MicroOvenDisactive swaps them back and
		// waits 2 more, so popcorn appears 7 seconds after this call.
		Invoke("MicroOvenDisactive" ,5);
	}

	void MicroOvenDisactive()
	{
		GameObject.Find("OvenGate1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("OvenGate2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		Invoke("PopCornActive",2);
	}

	void PopCornActive()
	{
		// Successive calls fill three slots in turn: the first shows ReadyPopCorn, the second
		// ReadyPopCorn2, and the third and any later call ReadyPopCorn3.
		if(_IsFirst){
		GameObject.Find("ReadyPopCorn").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("ReadyPopCorn").AddComponent<jellyeffect>();
		GameObject.Find("ReadyPopCorn").AddComponent<dg>();
		_IsFirst = false;
		_IsSecnd = true;
		}
		else if(_IsSecnd){
		GameObject.Find("ReadyPopCorn2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("ReadyPopCorn2").AddComponent<jellyeffect>();
		GameObject.Find("ReadyPopCorn2").AddComponent<dg>();
		_IsSecnd = false;
		}
		else{
		GameObject.Find("ReadyPopCorn3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("ReadyPopCorn3").AddComponent<jellyeffect>();
		GameObject.Find("ReadyPopCorn3").AddComponent<dg>();
		}
	}
	
	void PopCorn2Active()
	{
		GameObject.Find("ReadyPopCorn2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("OvenPopCorn").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("ReadyPopCorn2").AddComponent<jellyeffect>();
		GameObject.Find("ReadyPopCorn2").AddComponent<dg>();
	}

	
	void IceCreamDgActive()
	{
		GameObject.Find("IceCup1").AddComponent<jellyeffect>();
		GameObject.Find("IceCup1").AddComponent<dg>();
	}

	void IceCream2DgActive()
	{
		GameObject.Find("IceCup2").AddComponent<jellyeffect>();
		GameObject.Find("IceCup2").AddComponent<dg>();
	}

	public void OvenButtonJellyEffectActive()
	{
		GameObject.Find("MicroPowerOff").AddComponent<jellyeffect>();
		GameObject.Find("MicroPowerOff").GetComponent<tk2dButton>().enabled = true;
	}

	public void Char4Active()
	{
		// char3 leaves to x -8.02 while char4 takes its place at the counter; char4's arrival
		// calls IceCream2DgActive.
		iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x",-8.02f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x",-1.69f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",("IceCream2DgActive"),"oncompletetarget",gameObject));
	}

	public void Char2Active()
	{
		iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x",-8.02f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));
		// char2 takes char1's spot at (1.76, -0.16), and its arrival calls OvenBtn again, so the
		// oven button comes back for the next order.
		iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x",1.76f,"y",-0.16f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",("OvenBtn"),"oncompletetarget",gameObject));
	}

	public void Char4GoOut()
	{
		// Re-enables the microwave button as char4 leaves.
		OvenButtonJellyEffectActive();
		
		iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x",-8.02f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));
	}

	public void Char2GoOut()
	{
		iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x",-8.02f,"y",-0.92f,"time",4f,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));

		// endscene starts at once, while char2 is still walking out.
		endscene();
	}

	public void endscene()
	{
		// The next button bounces in over 1 second, and nexteffect adds its arrow effect when it
		// lands.
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 3.96f,"y",-2.4f,"time",1f,"easetype",iTween.EaseType.easeOutBounce,"oncomplete",("nexteffect"),"oncompletetarget",gameObject));

		GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();

		GameObject.Find("task5").GetComponent<AudioSource>().Play();
		GameObject.Find("task4").GetComponent<AudioSource>().Play();
	}

	void nexteffect()
	{
		GameObject.Find("next").AddComponent<LeftArrowEffect>();
	}

	void next()
	{
		// LoadLevel does not end this method, so the PlayerPrefs write below still runs.
		AdsManager.Instance.Show_Appodeal();
		Application.LoadLevel("MapScrollable");

		// Save completed level for lock level thing
		PlayerPrefs.SetInt("Level2", 1);

	}
	
	void Update ()
	{

		// This runs whether or not the timer is shown, so before WaitForBakedPizzaActive the value
		// just drifts downward unseen.
		_TempTime -= Time.deltaTime;

		if(_StartTime)
		{
			if(_TempTime >= 0){
			// The "00" format rounds, so 7.3 seconds shows as 00:07 and 9.6 as 00:10.
			GameObject.Find("TimerTxt").GetComponent<tk2dTextMesh>().text = "00:"+_TempTime.ToString("00");
			}
			else{
				// Once the value goes negative the text is no longer written, so the last value
				// shown stays.
				_StartTime = false;
			}
		}
	}
}
