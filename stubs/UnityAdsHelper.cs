// Stand-in for the Unity Ads helper (UnityAdsHelper). No ad is shown and nothing is granted.
using UnityEngine;

public static class UnityAdsHelper
{
	public static void ShowAd(string zone, bool pause)
	{
		Debug.Log("ad stand-in: no ad shown");
	}
}
