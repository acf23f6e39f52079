/*
 * Plays the intro for an end screen's home, retry and rateus buttons. The buttons start with input
 * and colliders off, then scale up one after another. Each iTween ScaleTo names the next method as
 * its oncomplete, and only the last step turns input back on. home and retry load fixed scenes.
 */
using UnityEngine;

public class LastScene : MonoBehaviour
{

	MoveTo moveobj = new MoveTo ();

	void Start ()
	{
		
	}

	/// <summary>
	/// Input is switched off first so nothing can be pressed during the three chained 0.5 s scale
	/// tweens, about 1.5 s in all.
	/// </summary>
	void LastSceneStart ()
	{
		GameObject.Find ("home").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("retry").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("rateus").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("home").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("retry").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("rateus").GetComponent<BoxCollider> ().enabled = false;
		btnscales ();
	}

	void btnscales ()
	{
		iTween.ScaleTo (GameObject.Find ("home"), iTween.Hash ("x", 1.0f, "y", 1.0f, "time", 0.5f, "easetype", iTween.EaseType.spring, "oncomplete", "btn2", "oncompletetarget", gameObject));
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	void btn2 ()
	{
		iTween.ScaleTo (GameObject.Find ("retry"), iTween.Hash ("x", 1.0f, "y", 1.0f, "time", 0.5f, "easetype", iTween.EaseType.spring, "oncomplete", "btn3", "oncompletetarget", gameObject));
		GameObject.Find ("random" + UnityEngine.Random.Range (1, 15)).GetComponent<AudioSource> ().Play ();
	}

	void btn3 ()
	{
		iTween.ScaleTo (GameObject.Find ("rateus"), iTween.Hash ("x", 1.0f, "y", 1.0f, "time", 0.5f, "easetype", iTween.EaseType.spring, "oncomplete", "btntrue", "oncompletetarget", gameObject));
	}

	/// <summary>
	/// Turns the buttons and colliders back on, adds niddle to each button and sets every collider
	/// to 1.46 by 1.75. The Vector2 converts to a Vector3 with z 0.
	/// </summary>
	void btntrue ()
	{
		GameObject.Find ("home").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("retry").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("rateus").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("home").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("retry").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("rateus").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("home").AddComponent<niddle> ();
		GameObject.Find ("retry").AddComponent<niddle> ();
		GameObject.Find ("rateus").AddComponent<niddle> ();
		GameObject.Find ("starpar1").GetComponent<ParticleSystem> ().Play ();


		GameObject.Find ("home").GetComponent<BoxCollider> ().size = new Vector2 (1.46f, 1.75f);
		GameObject.Find ("retry").GetComponent<BoxCollider> ().size = new Vector2 (1.46f, 1.75f);
		GameObject.Find ("rateus").GetComponent<BoxCollider> ().size = new Vector2 (1.46f, 1.75f);
		GameObject.Find ("task1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// home loads Scene1 and retry loads Scene7, both by fixed scene name.
	/// </summary>
	void home ()
	{
		Application.LoadLevel ("Scene1");
	}
	void retry ()
	{
		Application.LoadLevel ("Scene7");
	}
	void rateus ()
	{

	}
	void Update ()
	{
		
	}

}
