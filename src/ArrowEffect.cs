/*
 * Makes the object's x scale pulse to 0.98 and back forever, at a linear pace.
 */
using UnityEngine;

public class ArrowEffect : MonoBehaviour
{


	void Start ()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", 0.98, "loopType", iTween.LoopType.pingPong, "speed", 0.1f, "easeType", iTween.EaseType.linear));
    }
	
	
	void Update ()
    {
	
	}
}
