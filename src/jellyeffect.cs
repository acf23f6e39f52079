using UnityEngine;

/// <summary>
/// The jelly wobble of an item that can be dragged: dg pauses it on press, resumes it on release
/// and stops it after a drop.
/// </summary>
public class jellyeffect : MonoBehaviour
{


	void Start ()
    {
        // Squashes to 1.05 wide and 0.95 high and back every 0.5 seconds.
        iTween.ScaleTo(gameObject, iTween.Hash("x", gameObject.transform.localScale.x * 1.05f, "y", gameObject.transform.localScale.y * 0.95f, "time", 0.5f, "easetype", iTween.EaseType.easeOutSine, "loopType", iTween.LoopType.pingPong));
    }
}
