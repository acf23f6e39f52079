/*
 * Spins the object on z to −1080 degrees, which is three full turns, at a linear speed. The spin
 * then restarts in an endless loop.
 */
using UnityEngine;

public class LoopRotate : MonoBehaviour
{


	void Start ()
    {
        gameObject.transform.Rotate(new Vector3(0, 0, 0));

        iTween.RotateTo(gameObject, iTween.Hash("z", -1080f, "loopType", iTween.LoopType.loop, "speed", 45f, "easeType", iTween.EaseType.linear));

    }
	
	
	void Update ()
    {
	
	}
}
