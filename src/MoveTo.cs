/*
 * Wraps iTween.MoveTo so a caller can pass the target, position, duration, delay, easing and
 * completion callback as plain arguments.
 */
using UnityEngine;

public class MoveTo : MonoBehaviour
{


	
	void Start ()
	{
		
	}
	

	public void Moveto(GameObject gameobjectname , float X , float Y , float time ,float delaytime , iTween.EaseType easingEffect , string oncompltefunction , GameObject  obj)
	{
		iTween.MoveTo(gameobjectname,iTween.Hash("x",X,"y",Y,"time",time,"delay",delaytime,"easetype",easingEffect,"oncomplete",oncompltefunction,"oncompletetarget",obj));
	}


	void Update ()
	{
		
	}
}
