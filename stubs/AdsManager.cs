// A plain stand-in of the ad service, not the service itself: it shows no ad and only prints
// that an ad was asked for.
using System;

public class AdsManager
{
	public static AdsManager Instance { get; } = new AdsManager();

	public void Show_Appodeal()
	{
		Console.WriteLine("Ad asked for: none shown (stand-in)");
	}
}
