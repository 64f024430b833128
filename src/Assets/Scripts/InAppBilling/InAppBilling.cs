/*
 * Connects a persistent Unity object to Google Play billing events. Init starts setup; when
 * billing is supported, inventory is queried for the StoreInApp product ids and b_InitIAP is set,
 * and the inventory callback consumes each owned purchase and sets b_PurchaseProduct. IIcoin12000
 * starts a purchase, and a success sets cc when the product id is "coin12000". Handlers are
 * attached in OnEnable and removed in OnDisable, so callbacks arrive only while the component is
 * enabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class InAppBilling : MonoBehaviour {	
	
	public bool cc;
	
	public bool b_InitIAP = false;
	public bool b_PurchaseProduct = false;

	public string[] StoreInApp = {
		"coin12000"
	};

	// Use this for initialization
	void Start () {
		cc = false;
		// Keeps this object alive across scene loads so billing callbacks still find it.
		DontDestroyOnLoad(this);
	}
	
	public void Init(){
		
		GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		
	}
	
	public void IIcoin12000(){
		GoogleIAB.purchaseProduct("coin12000");
	}
	
	void OnEnable() {
		// Listen to all billing events
		GoogleIABManager.billingSupportedEvent += IABBillingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += IABBillingNotSupportedEvent;
		GoogleIABManager.purchaseSucceededEvent += IABPurchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += IABPurchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent += IABQueryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += IABQueryInventoryFailedEvent;
	}


	void OnDisable() {
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= IABBillingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= IABBillingNotSupportedEvent;
		GoogleIABManager.purchaseSucceededEvent -= IABPurchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= IABPurchaseFailedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= IABQueryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= IABQueryInventoryFailedEvent;
	}
	
	
	void IABBillingSupportedEvent(){
		
		GoogleIAB.queryInventory(StoreInApp);
						
		b_InitIAP = true;
		
	}
	
	void IABBillingNotSupportedEvent(string Error){
		// Setup is started again with the same key, and b_InitIAP stays false until a supported
		// event arrives.
		GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY");
		
		b_InitIAP = false;
	}
	
	
	void IABPurchaseSucceededEvent(GooglePurchase kPurchase){
		for(int i=0, aCount=StoreInApp.Length; i < aCount; ++i)
		{
			if("coin12000" == kPurchase.productId)
			{
				cc = true;
			}
		}
		
		// Every purchased product id is consumed here, whether or not it matched above.
		GoogleIAB.consumeProduct(kPurchase.productId);
	}
	
	void IABPurchaseFailedEvent(string Error){

	}
	
	void IABQueryInventorySucceededEvent(List<GooglePurchase> kPurchases, List<GoogleSkuInfo> kSkus){
		
		for(int i=0, aCount=kPurchases.Count; i < aCount; ++i)
		{
			GooglePurchase kPurchase = kPurchases[i];
			
			// Null entries in the purchase list are skipped rather than consumed.
			if(kPurchase != null)
			{
				GoogleIAB.consumeProduct(kPurchase.productId);
			}
		}
		
		b_PurchaseProduct = true;
		
	}
		
	void IABQueryInventoryFailedEvent(string Error){
	
	}
	
}
