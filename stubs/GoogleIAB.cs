// Stand-in for the Prime31 Google Play billing plugin (GoogleIAB, GoogleIABManager, GooglePurchase, GoogleSkuInfo):
// not the plugin, and no store behind it. It answers as the store answers a user who has paid nothing: billing is
// supported, nothing is owned, every purchase fails, there is nothing to consume. A paid purchase is reported only by
// GoogleIABManager.reportPaidPurchase, which a test calls itself.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GooglePurchase
{
	public string productId;
}

public class GoogleSkuInfo
{
}

public class GoogleIAB
{
	public static void init(string publicKey)
	{
		Host.Out.WriteLine("store: billing supported");
		GoogleIABManager.billingSupportedEvent?.Invoke();
	}

	public static void queryInventory(string[] skus)
	{
		Host.Out.WriteLine("store: nothing owned of " + string.Join(", ", skus));
		GoogleIABManager.queryInventorySucceededEvent?.Invoke(new List<GooglePurchase>(), new List<GoogleSkuInfo>());
	}

	public static void purchaseProduct(string sku)
	{
		Host.Out.WriteLine("store: purchase of " + sku + " failed, not paid");
		GoogleIABManager.purchaseFailedEvent?.Invoke("not paid");
	}

	public static void consumeProduct(string sku)
	{
		Host.Out.WriteLine("store: nothing to consume of " + sku);
	}
}

public class GoogleIABManager
{
	public static Action billingSupportedEvent;
	public static Action<string> billingNotSupportedEvent;
	public static Action<GooglePurchase> purchaseSucceededEvent;
	public static Action<string> purchaseFailedEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static Action<string> queryInventoryFailedEvent;

	// the store's report of a paid purchase: for a test's own call only
	public static void reportPaidPurchase(string productId)
	{
		purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = productId });
	}
}
