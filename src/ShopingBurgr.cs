/*
 * Drives the shop entrance: the play button bounces in, and DoorsOpen slides the doors apart,
 * marks the burger with a down arrow and moves the button off screen. When the right door arrives,
 * endscene runs, plays the effects and loads BurgrOrder three seconds later.
 */
using UnityEngine;

public class ShopingBurgr : MonoBehaviour
{
	void Start ()
	{
		iTween.MoveTo(GameObject.Find("playbutton"), iTween.Hash("x",-0.76f,"y",-1.39f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"oncomplete",(""),"oncompletetarget",gameObject));
	}

	void DoorsOpen()
	{
		iTween.MoveTo(GameObject.Find("doorleft"), iTween.Hash("x",0.46f,"y",-1.52f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));
		iTween.MoveTo(GameObject.Find("doorright"), iTween.Hash("x",3.19f,"y",-1.52f,"time",1f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete",("endscene"),"oncompletetarget",gameObject));
		GameObject.Find("burger").AddComponent<DownArrowEffect>();
		iTween.MoveTo(GameObject.Find("playbutton"), iTween.Hash("x",-7.39f,"y",-1.6f,"time",1f,"islocal",true,"easetype",iTween.EaseType.easeOutBounce,"oncomplete",(""),"oncompletetarget",gameObject));
	}


	public void endscene()
	{
		GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task1").GetComponent<AudioSource>().Play();

		// The 3-second delay gives the particles and the task sound time to play before the scene
		// changes.
		Invoke("next" , 3);
	}
	
	void nexteffect()
	{
	
	}

	void next()
	{
		Application.LoadLevel("BurgrOrder");
	}
	
	void Update ()
	{
		
	}
}
