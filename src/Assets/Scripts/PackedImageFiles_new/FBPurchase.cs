/*
 * Handles purchase results. Success for the one product it checks pops a package item and clears
 * the tray's failure message and purchasing flag. Failure shows the error text, stops the spinner
 * and clears the purchasing flag.
 */
using UnityEngine;

public class FBPurchase : PurchaseBase {
	
	public FBPurchase()
	{
		
	}
	
	public override void purchaseSuccessful(string productIdentifier, int quantity)
	{ 
		// 아이템 (コイン) 지급 
		if(productIdentifier == "com.ralratia.meteoromasa.ios.pass1"){
			PackageItemTray._instance.PopPackItem ();
			PackageItemTray._instance.buyFailureMessage.gameObject.SetActive (false);
			PackageItemTray._instance.purchasing = false;
		}
		
	}
	
	// 인앱 결제 실패 - iOS
	public override void purchaseFailed(string errMsg)
	{
		PackageItemTray._instance.buyFailureMessageLabel.Text = errMsg;
		PackageItemTray._instance.buyFailureMessage.gameObject.SetActive (true);
		PackageItemTray._instance.StopSpinner ();
		PackageItemTray._instance.purchasing = false;
	}
}
