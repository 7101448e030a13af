// Stand-in for the Google Play in-app billing plug-in (GoogleIAB). The store is not reached: every purchase
// is answered unpaid, and no gem is credited through it.
using UnityEngine;

public static class GoogleIAB
{
	public static void purchaseProduct(string sku)
	{
		Debug.Log("store stand-in: purchase of " + sku + " not paid");
	}
}
