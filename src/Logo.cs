/*
 * Plays a logo intro as a chain of iTween callbacks: StartLogo scales Kids to 1, then Fun, then
 * Studio, each over 0.5 s with elastic easing, and then starts the HatAnim sprite animation. When
 * that clip completes, MainMenu slides to the origin over 1 s and StartMenu calls
 * MainMenu.StartMenuObjects.
 */
using UnityEngine;

public class Logo : MonoBehaviour {
    void Start () {

    }

    public void StartLogo() {
        iTween.ScaleTo(GameObject.Find("Kids"),iTween.Hash("x", 1f, "y", 1f, "time",0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "ScaleFun", "oncompletetarget", gameObject));
    }

    void ScaleFun() {
        iTween.ScaleTo(GameObject.Find("Fun"),iTween.Hash("x", 1f, "y", 1f, "time",0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "ScaleStudio", "oncompletetarget", gameObject));
    }

    void ScaleStudio() {
        iTween.ScaleTo(GameObject.Find("Studio"),iTween.Hash("x", 1f, "y", 1f, "time",0.5f, "easetype", iTween.EaseType.easeOutElastic, "oncomplete", "AnimHat", "oncompletetarget", gameObject));
    }

    void AnimHat() {
        GameObject.Find("HatAnim").GetComponent<tk2dSpriteAnimator>().Play();
        // Assignment replaces any earlier AnimationCompleted handler instead of adding to it.
        GameObject.Find("HatAnim").GetComponent<tk2dSpriteAnimator>().AnimationCompleted = LoadNextObject;
    }

    void LoadNextObject(tk2dSpriteAnimator arg1, tk2dSpriteAnimationClip arg2) {
        iTween.MoveTo(GameObject.Find("MainMenu"), iTween.Hash("position", new Vector3(0, 0, 0), "easeType", iTween.EaseType.linear, "time", 1f, "oncomplete", "StartMenu", "oncompletetarget", gameObject));
    }

    void StartMenu() {
        GameObject.Find("MenuObj").GetComponent<MainMenu>().StartMenuObjects();
    }

}
