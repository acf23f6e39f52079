/*
 * Bobs the object 0.2 units toward +x from its start and back every half second, with z set to −1.
 */
using UnityEngine;

public class LeftArrowEffect : MonoBehaviour
{

	void Start ()
    {
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x + .2f, gameObject.transform.position.y, -1f), "easeType", iTween.EaseType.easeOutSine, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }
	
	
	void Update ()
    {
	
	}
}
