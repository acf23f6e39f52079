/*
 * Plays the ketchup and yellow sauce particle systems, makes their layer sprites fully opaque, and
 * hands scene completion to the BurgerMaking component on the object named makingmaterialparent;
 * every object is looked up by name on each call.
 */
using UnityEngine;

public class AnimatorControler : MonoBehaviour {
    void Start () {
    }

    public void KetchupParticalActive() {
        GameObject.Find("ketchuppartical").GetComponent<ParticleSystem>().Play();
    }

    public void YellowSouceParticalActive() {
        GameObject.Find("yellowsoucepartical").GetComponent<ParticleSystem>().Play();
    }

    public void KetchupLayerActive() {
        GameObject.Find("ketchuplayer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
    }

    public void YellowsouceLayerActive() {
        GameObject.Find("yellowlayer").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
    }

    void EndScene() {
        GameObject.Find("makingmaterialparent").GetComponent<BurgerMaking>().endscene();
    }

    void Update() {
    }
}
