/*
 * Makes a tk2dSprite blink: it is hidden for a random 0–1 second, shown for a random 0–1 second,
 * and then the coroutine starts a fresh copy of itself.
 */
using UnityEngine;
using System.Collections;

public class BlinkEffect : MonoBehaviour
{
	private float time ;

	void Start ()
    {
        StartCoroutine(blinkEffect());
    }
	
	
	void Update ()
    {
	}

    IEnumerator blinkEffect()
    {
       gameObject.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
	   time = Random.Range(0f,1f);
	   yield return new WaitForSeconds(time);
	   
		
	   gameObject.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
	   time = Random.Range(0f,1f);
	   yield return new WaitForSeconds(time);
	   
	   // Each cycle ends by starting a new coroutine, so the blinking goes on for as long as the
	   // object stays active.
	   StartCoroutine(blinkEffect());
    }
}
