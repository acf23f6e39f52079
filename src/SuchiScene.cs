/*
 * Runs a four-customer food-serving scene as a chain of timed steps. Characters walk in and out
 * with iTween tweens, and the oven and juice steps run for fixed times. Each finished step adds
 * jellyeffect and dg to the next scene object and plays one of fourteen random sounds. Control
 * passes between steps through iTween oncomplete messages, Invoke timers and public methods that
 * this class never calls itself. Every object is found by name with GameObject.Find. _IsRiceActive
 * sends the first oven press to the rice step and later presses to the sushi-frying step.
 */
using UnityEngine;

public class SuchiScene : MonoBehaviour {

	private int counter;
	private int jugcounter;
	private int itemcounter;
	/// <summary>
	/// True until the first oven press. After Char1Out re-enables the oven button, the second press
	/// takes the UnFrySuchiActive branch instead of Rice1DgActive.
	/// </summary>
	private bool _IsRiceActive = true;

    void Start()
    {
        // char1 walks to the counter over four seconds. iTween then sends OvenButtonActive to this
        // object by name, which reaches the method even though it is private.
        iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x", -1.31f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "OvenButtonActive", "oncompletetarget", this.gameObject));
    }
    /// <summary>
    /// Makes the power button usable only after a customer has arrived. It is reached from char1's
    /// arrival in Start and from char2's arrival in Char1Out.
    /// </summary>
    private void OvenButtonActive()
    {
        GameObject.Find("poweroff").AddComponent<jellyeffect>();
        GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled = true;
    }

    private void OvenActiveBtnPressed()
    {
        // The button is disabled and poweroff's tweens are stopped first, so pressing again does
        // nothing until OvenButtonActive turns the button back on.
        GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled = false;
        iTween.Stop(GameObject.Find("poweroff"));
        // The oven door uses two sprites, and only alpha shows its state. Here the closed sprite
        // is hidden (0) and the open sprite is shown (1); the close methods do the reverse.
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

        if (_IsRiceActive)
        {
            Rice1DgActive();
            _IsRiceActive = false;
        }
        else
        {
            UnFrySuchiActive();
        }

    }


    private void Rice1DgActive()
    {
        GameObject.Find("Rice1").AddComponent<jellyeffect>();
        GameObject.Find("Rice1").AddComponent<dg>();

        // Random.Range with int arguments excludes its upper bound, so this picks one of random1
        // to random14. If a name is not in the scene, Find returns null and the GetComponent call
        // throws.
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Same pattern as Rice1DgActive, applied to Fish1. It is public and not called within this
    /// class.
    /// </summary>
    public void Fish1DgActive()
    {
        GameObject.Find("Fish1").AddComponent<jellyeffect>();
        GameObject.Find("Fish1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Closes the door and starts the first-round bake.
    /// </summary>
    public void OvenActiveDoorClose()
    {
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

        

        WaitForBaking();
    }
    private void WaitForBaking()
    {
        GameObject.Find("OvenSmoke").GetComponent<ParticleSystem>().Play();
        // Invoke finds BakingComplete by its string name, so renaming that method would stop the
        // bake from ever finishing.
        Invoke("BakingComplete", 5f);
    }

    /// <summary>
    /// Runs five seconds after the door closes. char2 starts walking in and the door opens.
    /// </summary>
    private void BakingComplete()
    {
        iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x", 1.21f, "y", -0.32f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

        // The ready fish sushi is shown and both raw sample sprites are hidden, so the oven seems
        // to hold the cooked result.
        GameObject.Find("ReadyFishSuchiInOven").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f,1f);

        GameObject.Find("FishSuchiInOvenSample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("RiceInOvenSample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);


        GameObject.Find("ReadyFishSuchiInOven").AddComponent<jellyeffect>();
        GameObject.Find("ReadyFishSuchiInOven").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();

    }

    /// <summary>
    /// Does the same sprite swap as OvenActiveDoorClose but starts no bake; PlateActive and
    /// Plate2Active reuse it.
    /// </summary>
    public void BakeCompleteDoorClose()
    {
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
    }

    /// <summary>
    /// Marks the first plate, then closes the oven door left open by BakingComplete.
    /// </summary>
    public void PlateActive()
    {
        GameObject.Find("Plate1").AddComponent<jellyeffect>();
        GameObject.Find("Plate1").AddComponent<dg>();

        BakeCompleteDoorClose();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void Sos1Active()
    {
        GameObject.Find("Sos1").AddComponent<jellyeffect>();
        GameObject.Find("Sos1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void ShelfPlateActive()
    {
        GameObject.Find("SuchiReadyPlate1").AddComponent<jellyeffect>();
        GameObject.Find("SuchiReadyPlate1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void Glass1DgActive()
    {
        GameObject.Find("Glass1").AddComponent<jellyeffect>();
        GameObject.Find("Glass1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Runs the first juice fill. The shared JuicePartical plays while GlassLayer1 grows to scale 1
    /// over five seconds. iTween then calls JuiceMachineDisactive by name.
    /// </summary>
    public void JuiceMachineActive()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("GlassLayer1"), iTween.Hash("x",1f ,"y", 1f, "time", 5f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "JuiceMachineDisactive", "oncompletetarget", this.gameObject));

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Ends the first fill: it stops the shared particles and marks GlassMachineSample1.
    /// </summary>
    public void JuiceMachineDisactive()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("GlassMachineSample1").AddComponent<jellyeffect>();
        GameObject.Find("GlassMachineSample1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Swaps customers. char1 walks off to x −8.02 while char2 walks to the counter.
    /// </summary>
    public void Char1Out()
    {
        iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Only char2's tween calls OvenButtonActive. That re-enables the oven for the second
        // round, which _IsRiceActive now routes to the sushi-frying step.
        iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x", -1.31f, "y", -0.36f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "OvenButtonActive", "oncompletetarget", this.gameObject));
    }

    /// <summary>
    /// Second-round counterpart of Rice1DgActive, reached from OvenActiveBtnPressed once
    /// _IsRiceActive is false.
    /// </summary>
    private void UnFrySuchiActive()
    {
        GameObject.Find("UnFrySuchi1").AddComponent<jellyeffect>();
        GameObject.Find("UnFrySuchi1").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Second-round counterpart of OvenActiveDoorClose: it closes the door and starts a five-second
    /// timer that ends in SuchiBakingComplete.
    /// </summary>
    public void OvenDoorClose2()
    {
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
     


        WaitForSuchiBaking();
    }
    private void WaitForSuchiBaking()
    {
        GameObject.Find("OvenSmoke").GetComponent<ParticleSystem>().Play();
        // The method is again looked up by its string name after five seconds.
        Invoke("SuchiBakingComplete", 5f);
    }

    /// <summary>
    /// Brings char3 toward its spot and opens the oven door.
    /// </summary>
    private void SuchiBakingComplete()
    {
        iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x", 1.21f, "y", -1.27f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        GameObject.Find("pizzaOvenDoorClose").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        GameObject.Find("pizzaOvenDooropen").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);

        // FrySuchiSample replaces UnFrySuchiSample, and the fried sushi then gets jellyeffect and
        // dg.
        GameObject.Find("FrySuchiSample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("UnFrySuchiSample").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);

        GameObject.Find("FrySuchiSample").AddComponent<jellyeffect>();
        GameObject.Find("FrySuchiSample").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Unlike PlateActive, this method and the next two play no random sound. It also closes the
    /// door left open by SuchiBakingComplete.
    /// </summary>
    public void Plate2Active()
    {
        GameObject.Find("Plate2").AddComponent<jellyeffect>();
        GameObject.Find("Plate2").AddComponent<dg>();

        BakeCompleteDoorClose();
    }
    
    public void Sos2Active()
    {
        GameObject.Find("Sos2").AddComponent<jellyeffect>();
        GameObject.Find("Sos2").AddComponent<dg>();
    }

    public void ShelfPlate2Active()
    {
        GameObject.Find("SuchiReadyPlate2").AddComponent<jellyeffect>();
        GameObject.Find("SuchiReadyPlate2").AddComponent<dg>();
    }

    public void Glass2DgActive()
    {
        GameObject.Find("Glass2").AddComponent<jellyeffect>();
        GameObject.Find("Glass2").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play(); 
    }

    /// <summary>
    /// Same fill as JuiceMachineActive but on GlassLayer2, ending in JuiceMachine2Disactive. All
    /// four rounds share the one JuicePartical system.
    /// </summary>
    public void JuiceMachine2Active()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("GlassLayer2"), iTween.Hash("x", 1f, "y", 1f, "time", 5f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "JuiceMachine2Disactive", "oncompletetarget", this.gameObject));

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void JuiceMachine2Disactive()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("GlassMachineSample2").AddComponent<jellyeffect>();
        GameObject.Find("GlassMachineSample2").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }    

    /// <summary>
    /// Moves three characters at once over four seconds: char2 leaves, char3 takes its place, and
    /// char4 walks to the counter.
    /// </summary>
    public void Char2Out()
    {
        iTween.MoveTo(GameObject.Find("char2"), iTween.Hash("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
        // Only char3's arrival triggers a step, Plate3Active; the other two tweens call nothing on
        // completion.
        iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x", 2.44f, "y", -1.23f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "Plate3Active", "oncompletetarget", this.gameObject));
        iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x", -1.31f, "y", -0.57f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));
    }

    private void Plate3Active()
    {
        GameObject.Find("Plate3").AddComponent<jellyeffect>();
        GameObject.Find("Plate3").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Third-round rice bowl step, after Plate3Active.
    /// </summary>
    public void RiceBowl1Active()
    {
        GameObject.Find("Ricepowl1").AddComponent<jellyeffect>();
        GameObject.Find("Ricepowl1").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void Sos3Active()
    {
        GameObject.Find("Sos3").AddComponent<jellyeffect>();
        GameObject.Find("Sos3").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }
    
    public void ShelfPlate3DgActive()
    {
        GameObject.Find("RiceSamplePlate3").AddComponent<jellyeffect>();
        GameObject.Find("RiceSamplePlate3").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void Glass3DgActive()
    {
        GameObject.Find("Glass3").AddComponent<jellyeffect>();
        GameObject.Find("Glass3").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play(); 
    }
    
    /// <summary>
    /// Third fill, on GlassLayer3, ending in JuiceMachine3Disactive.
    /// </summary>
    public void JuiceMachine3Active()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("GlassLayer3"), iTween.Hash("x", 1f, "y", 1f, "time", 5f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "JuiceMachine3Disactive", "oncompletetarget", this.gameObject));

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void JuiceMachine3Disactive()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("GlassMachineSample3").AddComponent<jellyeffect>();
        GameObject.Find("GlassMachineSample3").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }    
    
    /// <summary>
    /// char3 walks off. Unlike the earlier swaps, the next step does not wait for a tween.
    /// </summary>
    public void Char3Out()
    {
        iTween.MoveTo(GameObject.Find("char3"), iTween.Hash("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));

        // Plate4 is activated at once, while char3 is still walking away.
        Char4PlateDgActive();
    }


    private void Char4PlateDgActive()
    {
        GameObject.Find("Plate4").AddComponent<jellyeffect>();
        GameObject.Find("Plate4").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Fourth-round steps follow the same pattern as earlier rounds, using the bowl Ricepowl2 and
    /// the plate ReadyRicePlate3.
    /// </summary>
    public void Rice2DgActive()
    {
        GameObject.Find("Ricepowl2").AddComponent<jellyeffect>();
        GameObject.Find("Ricepowl2").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void ReadyRicePlateDgActive()
    {
        GameObject.Find("ReadyRicePlate3").AddComponent<jellyeffect>();
        GameObject.Find("ReadyRicePlate3").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void Glass4DgActive()
    {
        GameObject.Find("Glass4").AddComponent<jellyeffect>();
        GameObject.Find("Glass4").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play(); 
    }
    
    /// <summary>
    /// Fourth fill, on GlassLayer4, ending in JuiceMachine4Disactive.
    /// </summary>
    public void JuiceMachine4Active()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Play();
        iTween.ScaleTo(GameObject.Find("GlassLayer4"), iTween.Hash("x", 1f, "y", 1f, "time", 5f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "oncomplete", "JuiceMachine4Disactive", "oncompletetarget", this.gameObject));

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void JuiceMachine4Disactive()
    {
        GameObject.Find("JuicePartical").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("GlassMachineSample4").AddComponent<jellyeffect>();
        GameObject.Find("GlassMachineSample4").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }
 
    /// <summary>
    /// The last customer leaves, and endscene runs right away without waiting for char4's
    /// four-second walk.
    /// </summary>
    public void Char4Out()
    {
        iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x", -8.02f, "y", -0.92f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", this.gameObject));

        endscene();
    }
    /// <summary>
    /// Bounces the next button to (3.96, −2.4) over one second. The particle burst and both task
    /// sounds start at the same moment.
    /// </summary>
    public void endscene()
    {
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 3.96f, "y", -2.4f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "nexteffect", "oncompletetarget", this.gameObject));
        GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task5").GetComponent<AudioSource>().Play();
        GameObject.Find("task4").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Runs once the bounce tween has finished, so the back-and-forth motion of LeftArrowEffect
    /// starts from the button's final position.
    /// </summary>
    void nexteffect()
    {
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }


    /// <summary>
    /// Not called within this class. It shows an ad through AdsManager, then loads the MainMenu
    /// scene by name.
    /// </summary>
    void next()
    {
        AdsManager.Instance.Show_Appodeal();
        Application.LoadLevel("MainMenu");
    }

    void Update()
    {

    }
}
