/*
 * Runs the title screen: it switches to windowed mode, starts the background music unless it is
 * already playing, and slides the title and girl in. When the title lands, it gets an arrow effect
 * and the play button bounces in, and when that button lands, niddle components are added to it
 * and to HandTray.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{


	void Start ()
	{
		Screen.fullScreen = false;
		StartMenuObjects();
		// Checking isPlaying first keeps music that is already running from restarting at its
		// beginning.
		if(!GameObject.Find("bgsound").GetComponent<AudioSource>().isPlaying){
			GameObject.Find("bgsound").GetComponent<AudioSource>().Play();
		}
	}

	
	
	public void StartMenuObjects()
	{
		iTween.MoveTo(GameObject.Find("name"), iTween.Hash("x", 1.2f, "y", 1.72f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "nameefect", "oncompletetarget", gameObject));

		iTween.MoveTo(GameObject.Find("CharGirl"), iTween.Hash("x", -2.6f, "y", -0.44f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "oncomplete", "", "oncompletetarget", gameObject));

	}
	
	void nameefect()
	{
		GameObject.Find("name").AddComponent<LeftArrowEffect>();

		iTween.MoveTo(GameObject.Find("play"), iTween.Hash("x", 1.74f, "y", -1.2f, "time", 1f, "easetype", iTween.EaseType.easeOutBounce, "oncomplete", "btneffect", "oncompletetarget", gameObject));
	}


	void btneffect()
	{
		GameObject.Find("play").AddComponent<niddle>();
		GameObject.Find("HandTray").AddComponent<niddle>();
	}

	void play()
	{
		Application.LoadLevel("MapScrollable");
	}

	void rateus()
	{

	}


	void Update ()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
