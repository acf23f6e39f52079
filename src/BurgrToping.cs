/*
 * Runs a topping scene: Start disables and dims btn1, slides it in with a spring tween, and the
 * tween's btntrue callback enables it at full opacity. btn(num) shows the grid and activates A1,
 * and the knife, bun and sauce steps chain through iTween callbacks and Invoke to endscene.
 * counter, itemname and endcounter are static, so they persist across instances and Start resets
 * them. Update adds dg and jellyeffect to the object named itemname when the mouse is released
 * while GameManager.Instance.itemselect is set.
 */
using UnityEngine;

public class BurgrToping : MonoBehaviour {

    public GameObject A1;

    
    /// <summary>
    /// counter keeps the last number passed to btn; btncounter counts btntrue calls and picks the
    /// button it enables.
    /// </summary>
    public static int counter; int btncounter;

    public static string itemname;
    public static int endcounter;
    bool sceneend;

    // Use this for initialization
    void Start () {
        sceneend = false;
        endcounter = 0;
        itemname = "";
        GameManager.Instance.itemselect = false;
        btncounter = 0; counter = 0;
        // The bounds 1 to 1 make this loop touch btn1 only.
        for (int i = 1; i <= 1; i++) {
            GameObject.Find("btn" + i).GetComponent<tk2dButton>().enabled=false;
            GameObject.Find("btn" + i).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0.5f);
        }
        itemsmove();
    }

    void itemsmove() {
        iTween.MoveTo(GameObject.Find("btn1"), iTween.Hash("x", 4.01f, "y", 0.65f, "time", 1f, "islocal", true, "easetype", iTween.EaseType.spring, "oncomplete", "btntrue", "oncompletetarget", gameObject));
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();    //audio
    }

    public void btntrue() {
        btncounter++;
        // Only the first btntrue call enables a button; later calls just raise btncounter.
        if (btncounter <= 1) {
            GameObject.Find("btn" + btncounter).GetComponent<tk2dButton>().enabled=true;
            GameObject.Find("btn" + btncounter).AddComponent<ButtonEffect>();
            GameObject.Find("btn" + btncounter).GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        }
    }

    void btn(int num) {
        GameObject.Find("grid").GetComponent<tk2dSprite>().color=new Color(1,1,1,1);
        counter = num;
        // Only 1 activates A1; any other number just records counter and shows the grid.
        if (num == 1) {
            A1.SetActive(true);
        }
    }
	
	public void moveitem(){
        // The knife moves to local x -1.37 over 2 s, keeping y, then iTween calls knifeout on this
        // object.
        iTween.MoveTo(GameObject.Find("knife"), iTween.Hash("x", -1.37f, "time", 2.0f, "islocal", true, "easetype", iTween.EaseType.linear, "oncomplete", "knifeout", "oncompletetarget", gameObject));
    }

    public void WaitForAnimation() {
        // After a 3 s wait itemset drops bunup to local (-0.05, 1.06) in 0.5 s, which then calls
        // endscene.
        Invoke("itemset", 3.0f);
    }

    public void itemset() {
        iTween.MoveTo(GameObject.Find("bunup"), iTween.Hash("x", -0.05f, "y", 1.06f, "time", 0.5f, "islocal", true, "easetype", iTween.EaseType.easeInOutBounce, "oncomplete", "endscene", "oncompletetarget", gameObject));
    }

    public void KetchupActive() {
        GameObject.Find("ketchup").AddComponent<dg>();
        GameObject.Find("ketchup").AddComponent<jellyeffect>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();    //audio
    }

    public void YellowSouceActive() {
        GameObject.Find("yellowsouce").AddComponent<dg>();
        GameObject.Find("yellowsouce").AddComponent<jellyeffect>();
        GameObject.Find("random" + Random.Range(1, 15)).GetComponent<AudioSource>().Play();    //audio
    }


    public void endscene() {
        // Only y is tweened, so the next button keeps its x position.
        iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.42f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "nexteffect", "oncompletetarget", gameObject));
        GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("task1").GetComponent<AudioSource>().Play();
    }

    void nexteffect() {
        GameObject.Find("next").AddComponent<LeftArrowEffect>();
    }

    void next() {
        Application.LoadLevel("BurgrShop");
    }

    // Update is called once per frame
    void Update () {

        // GetMouseButtonUp is true for a single frame and itemselect is cleared here, so each
        // selection adds its components once; itemname must name an active object.
        if (Input.GetMouseButtonUp(0) && GameManager.Instance.itemselect) {
            GameObject.Find(itemname).AddComponent<dg>();
            GameObject.Find(itemname).AddComponent<jellyeffect>();
            GameManager.Instance.itemselect = false;
        }

        
        // sceneend latches so this runs once after endcounter reaches 6; it only sets the flag.
        if (endcounter >= 6 && !sceneend) {
            sceneend = true;
        }
	}
}
