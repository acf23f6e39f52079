/*
 * Plays the counter scene as a timed chain: the girl walks in over 3 seconds, then cashier and
 * customer bubbles take turns, and each step schedules the next with Invoke or with an iTween
 * oncomplete sent to this object. Sprites are shown and hidden by setting their alpha to 1 or 0.
 * After the girl leaves with the burger, the home and retry buttons scale in one after the other
 * with their input off, and are switched on only when both have finished.
 */
using UnityEngine;
using System;

public class Map : MonoBehaviour
{
	MoveTo moveobj = new MoveTo();
	
	void Start ()
	{
		// Random.Range with integer bounds excludes the maximum, so this picks one of random1 to
		// random14.
		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("x",0.31f,"y",-0.84f,"time",3f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete",("CashierThoughtAndText"),"oncompletetarget",gameObject));

	}

	#region CASHE TEXT & BUBBLE

	void CashierThoughtAndText()
	{
		GameObject.Find("cashierthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("cashiertext1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		WaitForCostmerReply();
	}

	void WaitForCostmerReply()
	{
		// Two seconds after the cashier's bubble appears, it is swapped for the customer's reply.
		Invoke("CashierThoughtAndTextHide",2.0f);
	}

	void CashierThoughtAndTextHide()
	{
		GameObject.Find("cashierthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("cashiertext1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		GameObject.Find("costomrthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("costmertext1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		WaitForCashierReply2();
	}

	void WaitForCashierReply2()
	{
		GameObject.Find("cash").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		Invoke("CostmerThoughtAndTextHide",2.0f);
	}

	void CostmerThoughtAndTextHide()
	{
		// The cashier's bubble comes back with the second text; cashiertext1 stays hidden from the
		// previous step.
		GameObject.Find("cashierthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("cashiertext2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		GameObject.Find("costomrthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("costmertext1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		WaitForCostmer2Reply();
	}

	void WaitForCostmer2Reply()
	{
		// Invoke only schedules the call, so the cash and burger changes below happen at once, two
		// seconds before the customer's second reply.
		Invoke("CostmerThoughtAndText2Hide",2.0f);
		GameObject.Find("cash").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		GameObject.Find("burgerinbox").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}

	void CostmerThoughtAndText2Hide()
	{
		GameObject.Find("cashierthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("cashiertext2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		GameObject.Find("costomrthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("costmertext2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);

		WaitForBurgr();
	}

	void WaitForBurgr()
	{
		Invoke("GirlOutandBurgr",3.0f);
	}

	#endregion


	void GirlOutandBurgr()
	{
		// The burger is placed first so both tweens below start from known spots; it ends 0.44
		// right of and 0.62 above the girl, and both take 3 seconds, so it travels alongside her.
		GameObject.Find("burgerinbox").transform.localPosition = new Vector3(0.79f, -0.05f);
		GameObject.Find("costomrthought").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("costmertext2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		iTween.MoveTo(GameObject.Find("girl"), iTween.Hash("x",6.25f,"y",-0.84f,"time",3f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete",("LastSceneStart"),"oncompletetarget",gameObject));
		// A negative x scale mirrors the girl so she faces the way she now walks.
		GameObject.Find("girl").transform.localScale = new Vector3(-1,1,1);

		iTween.MoveTo(GameObject.Find("burgerinbox"), iTween.Hash("x",6.69f,"y",-0.22f,"time",3f,"islocal",true,"easetype",iTween.EaseType.linear,"oncomplete",(""),"oncompletetarget",gameObject));
	}

	void LastSceneStart()
	{
		// Both the button component and its collider are switched off so neither button can be
		// pressed while it is still scaling in; btntrue turns them back on.
		GameObject.Find("home").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("retry").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find("home").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("retry").GetComponent<BoxCollider>().enabled = false;

		btnscales();
	}

	void btnscales()
	{
		iTween.ScaleTo(GameObject.Find("home"), iTween.Hash("x", 1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.spring,"oncomplete",("btn2"),"oncompletetarget",gameObject));

		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	void btn2 ()
	{
		// Retry starts scaling only after home's 0.5-second spring ends, and its own end calls
		// btntrue, so input returns about one second after LastSceneStart.
		iTween.ScaleTo(GameObject.Find("retry"), iTween.Hash("x", 1f,"y",1f,"time",0.5f,"easetype",iTween.EaseType.spring,"oncomplete",("btntrue"),"oncompletetarget",gameObject));

		GameObject.Find("random" + UnityEngine.Random.Range(1, 15)).GetComponent<AudioSource>().Play();
	}

	void btn3()
	{
		
	}

	void btntrue()
	{
		GameObject.Find("home").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("retry").GetComponent<tk2dButton>().enabled = true;

		GameObject.Find("home").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("retry").GetComponent<BoxCollider>().enabled = true;

		GameObject.Find("home").AddComponent<niddle>();
		GameObject.Find("retry").AddComponent<niddle>();

		GameObject.Find("subpar1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("task1").GetComponent<AudioSource>().Play();
	}

	void home()
	{
		Application.LoadLevel("MainMenu");
	}

	void retry()
	{
		Application.LoadLevel("MakingMaterial");
	}

	void rateus()
	{

	}

	void Update ()
	{
		
	}
}
