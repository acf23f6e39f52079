using UnityEngine;
using Xunit;

/// <summary>Answers the callback that MoveTo.Moveto names.</summary>
public class Arrival : MonoBehaviour
{
	public float arrivedAt = -1;

	void Arrived() { arrivedAt = Time.time; }
}

[Collection("engine")]
public class MoveToTests
{
	[Fact]
	public void MovetoArrivesAfterDelayAndTimeAndCallsBackByName()
	{
		Program.Execute("level MoveTo");
		GameObject box = GameObject.Find("box");
		Arrival target = new GameObject("target").AddComponent<Arrival>();
		float start = Time.time;
		new MoveTo().Moveto(box, 2f, 1f, 0.5f, 0.5f, iTween.EaseType.linear, "Arrived", target.gameObject);
		Program.Execute("wait 0.45");
		Assert.Equal(Vector3.zero, box.transform.position);
		Program.Execute("wait 0.6");
		Assert.Equal(new Vector3(2f, 1f, 0f), box.transform.position);
		Assert.InRange(target.arrivedAt - start, 0.95f, 1.05f);
	}
}
