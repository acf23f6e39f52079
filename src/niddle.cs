using UnityEngine;

/// <summary>
/// Marks a button that can be pressed: it swings like a needle, 10 degrees each way, forever.
/// </summary>
public class niddle : MonoBehaviour
{


	void Start ()
    {
        gameObject.transform.Rotate(new Vector3(0, 0, 10));
        iTween.RotateTo(gameObject, iTween.Hash("z", -10f, "loopType", iTween.LoopType.pingPong, "speed", 40f, "easeType", iTween.EaseType.easeOutSine));
    }
}
