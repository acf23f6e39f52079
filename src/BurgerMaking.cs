/*
 * Drives a food-preparation scene as a chain of timed steps: Start walks char1 in with iTween,
 * whose oncomplete calls BurgerBunMaking, starts the drink machine and begins a door loop in which
 * DoorsOpen schedules DoorsClose and the closing tween calls DoorsOpen again. Invoke and iTween
 * oncomplete reach several methods by their string names, so renaming one silently breaks its
 * caller. Most steps mark an object as ready by adding jellyeffect and dg to it, and sprites are
 * shown or hidden by alpha rather than deactivated.
 */
using UnityEngine;
using UnityEngine.UI;

public class BurgerMaking : MonoBehaviour {
    /// <summary>
    /// Cached once in Start; the right door is looked up again on every call instead.
    /// </summary>
    GameObject doorLeft;
    /// <summary>
    /// selectitemcounter is static, so every instance shares it, and Start resets it to 0.
    /// </summary>
    MoveTo moveobj = new MoveTo(); public static int selectitemcounter;
    // Use this for initialization
    void Start() {
        selectitemcounter = 0;
        // char1 moves linearly to (1.76, -0.16) over 4 s, and on arrival iTween calls
        // BurgerBunMaking on this object.
        iTween.MoveTo(GameObject.Find("char1"), iTween.Hash("x", 1.76f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "BurgerBunMaking", "oncompletetarget", gameObject));
        CokeMachineActive();
        // Must be set before DoorsOpen, which tweens doorLeft straight away.
        doorLeft = GameObject.Find("doorleft");
        DoorsOpen();
    }

    void DoorsOpen() {
        // The 2 s delay plus the 3 s move leaves the doors open at 5 s; the Invoke at 7 s holds
        // them open about 2 s, and the 3 s close then restarts the cycle, so one full loop takes
        // 10 s.
        iTween.MoveTo(doorLeft, iTween.Hash("x", -1.67f, "y", 1.13082f, "time", 3f, "delay", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        iTween.MoveTo(GameObject.Find("doorright"), iTween.Hash("x", 1.4f, "y", 1.139144f, "time", 3f, "delay", 2f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        Invoke("DoorsClose", 7f);
    }

    void DoorsClose() {
        iTween.MoveTo(doorLeft, iTween.Hash("x", -0.64f, "y", 1.13082f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "", "oncompletetarget", gameObject));
        // Only the right door's tween carries the DoorsOpen callback, so each close triggers
        // exactly one reopen.
        iTween.MoveTo(GameObject.Find("doorright"), iTween.Hash("x", 0.39f, "y", 1.139144f, "time", 3f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "DoorsOpen", "oncompletetarget", gameObject));
    }

    //cola machine method
    public void CokeMachineActive() {
        GameObject.Find("cokepartical").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cokecupempty").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // The integer Random.Range excludes its maximum, so this picks random1 to random14, and
        // each of those objects needs an AudioSource.
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();    //audio
        // The cup fills for 5 s before CokeCupControl swaps it for the ready cup.
        Invoke("CokeCupControl", 5);
    }

    void CokeCupControl() {
        GameObject.Find("cokepartical").GetComponent<ParticleSystem>().Stop();
        // Alpha 0 hides the sprite while keeping the object active, so later GameObject.Find calls
        // still find it.
        GameObject.Find("cokecupempty").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("cokecupready").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        // AddComponent adds a new instance on each call, so every run of this method puts another
        // jellyeffect and dg on the cup.
        GameObject.Find("cokecupready").AddComponent<jellyeffect>();
        GameObject.Find("cokecupready").AddComponent<dg>();

        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();    //audio
    }

    //burger making methods

    void BurgerBunMaking() {
        GameObject.Find("burgerc1lowr").AddComponent<jellyeffect>();
        GameObject.Find("burgerc1lowr").AddComponent<dg>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();
    }

    public void PatiDrop() {
        GameObject.Find("unbakedpate1").AddComponent<jellyeffect>();
        GameObject.Find("unbakedpate1").AddComponent<dg>();
    }

    public void WaitForFrying() {
        GameObject.Find("Smokeaftercooking").GetComponent<ParticleSystem>().Play();
        // Smoke plays for 5 s, then PatiInBurger stops it and swaps the frying sprite for the
        // baked patty.
        Invoke("PatiInBurger", 5);
    }

    public void PatiInBurger() {
        GameObject.Find("Smokeaftercooking").GetComponent<ParticleSystem>().Stop();
        // The baked patty appears and the frying animation sprite is hidden in the same frame, so
        // only one is visible.
        GameObject.Find("bakedpateInBurger").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("patefryAnimation").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        GameObject.Find("bakedpateInBurger").AddComponent<jellyeffect>();
        GameObject.Find("bakedpateInBurger").AddComponent<dg>();
    }

    public void TomatoInBurger() {
        GameObject.Find("tomatoslice").AddComponent<jellyeffect>();
        GameObject.Find("tomatoslice").AddComponent<dg>();
    }

    public void SaladInBurger() {
        GameObject.Find("saladleap").AddComponent<jellyeffect>();
        GameObject.Find("saladleap").AddComponent<dg>();
    }

    public void ReadyBurger() {
        GameObject.Find("burgerc1lowrsample").AddComponent<jellyeffect>();
        GameObject.Find("burgerc1lowrsample").AddComponent<dg>();
    }

    public void HotDogBurger() {
        GameObject.Find("hotdogbunc2").AddComponent<jellyeffect>();
        GameObject.Find("hotdogbunc2").AddComponent<dg>();
    }

    public void HotDogPate() {
        GameObject.Find("unbakedhotdogpate").AddComponent<jellyeffect>();
        GameObject.Find("unbakedhotdogpate").AddComponent<dg>();
    }

    public void WaitForFryingHotDog() {
        GameObject.Find("Smokeaftercooking").GetComponent<ParticleSystem>().Play();
        // Same 5 s smoke wait as the burger path, ending in HotDogPatiInBurger.
        Invoke("HotDogPatiInBurger", 5);
    }

    public void HotDogPatiInBurger() {
        GameObject.Find("Smokeaftercooking").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("hotdogpatedrop").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("hotdogAnimation").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        GameObject.Find("hotdogpatedrop").AddComponent<jellyeffect>();
        GameObject.Find("hotdogpatedrop").AddComponent<dg>();
    }

    public void RedKetchupActive() {
        GameObject.Find("redketchup").AddComponent<jellyeffect>();
        GameObject.Find("redketchup").AddComponent<dg>();
    }

    public void YellowKetchupActive() {
        GameObject.Find("yellowsouce").AddComponent<jellyeffect>();
        GameObject.Find("yellowsouce").AddComponent<dg>();
    }

    public void ReadyHotDog() {
        GameObject.Find("hotdogburgerc2sample").AddComponent<jellyeffect>();
        GameObject.Find("hotdogburgerc2sample").AddComponent<dg>();
    }

    //machine methods

    public void FriesMachineActiveButton() {
        GameObject.Find("poweroff").AddComponent<jellyeffect>();
        // Enabling the tk2dButton makes poweroff pressable; MachineActive disables it again first,
        // so the button cannot fire twice while the machine runs.
        GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled=true;
    }
    /// <summary>
    /// True until the first MachineDisActive; that run serves fries for customer, and later runs
    /// serve fries for customer4.
    /// </summary>
    bool _IsFirstCustomer = true;
    void MachineActive() {
        GameObject.Find("poweroff").GetComponent<tk2dButton>().enabled = false;
        // Stops any iTween still running on poweroff before it is hidden.
        iTween.Stop(GameObject.Find("poweroff"));
        GameObject.Find("poweroff").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("friesmachine").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("fries2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("friesmachinefront").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("poweron").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

        // char4 arrives after 4 s and calls FriesActive, which restarts the drink machine and
        // re-enables the power button 3 s later, at 7 s.
        iTween.MoveTo(GameObject.Find("char4"), iTween.Hash("x", 1.76f, "y", -0.16f, "time", 4f, "easetype", iTween.EaseType.linear, "oncomplete", "FriesActive", "oncompletetarget", gameObject));
        // The machine stays powered for 5 s, so char4 has already arrived when MachineDisActive
        // runs.
        Invoke("MachineDisActive", 5);
    }

    void MachineDisActive() {
        GameObject.Find("poweroff").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("poweron").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        GameObject.Find("friesmachine").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("fries2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        GameObject.Find("friesmachinefront").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

        // Both branches show this sprite first; the else branch hides it again in the same frame
        // and shows the customer4 portion instead.
        GameObject.Find("fries for customer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        if (_IsFirstCustomer)
        {
            FriesDgActive();
            _IsFirstCustomer = false;
        }
        else
        {
            FriesChar4DgActive();
            GameObject.Find("fries for customer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("fries for customer4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        }
    }

    void FriesDgActive() {
        GameObject.Find("fries for customer").AddComponent<jellyeffect>();
        GameObject.Find("fries for customer").AddComponent<dg>();
    }

    void FriesChar4DgActive()
    {
        GameObject.Find("fries for customer4").AddComponent<jellyeffect>();
        GameObject.Find("fries for customer4").AddComponent<dg>();
    }

    public void FriesActive() {
        CokeMachineActive();
        Invoke("FriesMachineActiveButton", 3.0f);
    }

    public void endscene() {
        // The next button bounces in over 1 s and its arrival calls nexteffect.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("x", 3.96f, "y", -2.4f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "nexteffect", "oncompletetarget", gameObject));
        GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task5").GetComponent<AudioSource>().Play();
        GameObject.Find("task4").GetComponent<AudioSource>().Play();
    }

    void nexteffect() {
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }

    void next() {
        AdsManager.Instance.Show_Appodeal();

        // Level4 is stored before the scene changes.
        PlayerPrefs.SetInt("Level4", 1);
        Application.LoadLevel("MapScrollable");
    }

    // Update is called once per frame
    void Update() {
    }
}
