/*
 * Pulses the x and y scale up to 1.1 and back every half second, with an elastic ease.
 */
using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour
{


	void Start ()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 1.1f, "y", 1.1f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
    }
}
