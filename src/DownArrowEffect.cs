/*
 * Bobs the object 0.2 units down from its start and back every half second, with z forced to −1.
 */
using UnityEngine;

public class DownArrowEffect : MonoBehaviour
{

	
	void Start ()
    {
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x, gameObject.transform.position.y - 0.2f, -1f), "easeType", iTween.EaseType.easeOutSine,"time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }


}
