/*
 * Bobs the object 0.2 units left and down from its start and back every half second, with z set to
 * 0.
 */
using UnityEngine;

public class arrowneweffect : MonoBehaviour
{


	void Start ()
    {
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x - .2f, gameObject.transform.position.y - .2f, 0f), "easeType", iTween.EaseType.easeOutSine, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }

  
}
