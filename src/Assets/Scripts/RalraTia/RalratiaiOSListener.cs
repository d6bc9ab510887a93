using UnityEngine;

public class RalratiaiOSListener : MonoBehaviour {
	// Use this for initialization
	void Start () {
		//click popupbtn flag
		PlayerPrefs.SetInt ("purchase_click_flag", 0);
	}
	
	// Update is called once per frame
	void Update () {
	}
	//인앱결제 성공시 호출
	public void OnPurchasesComplete(string strItemID){
		Debug.Log ("Call OnPurchasesComplete");
		// sends a fixed product id with quantity 1; strItemID is not passed on.
		PurchaseBase.getInstance().purchaseSuccessful("com.ralratia.meteoromasa.ios.pass1", 1);
		
		//popup click flag
		PlayerPrefs.SetInt ("purchase_click_flag", 0);
	}
	
	public void OnPurchasesError(string strError){
		Debug.Log ("Call OnPurchasesError");
		
		// error text goes through unchanged; both outcomes reset the click flag.
		PurchaseBase.getInstance().purchaseFailed(strError);
		
		//popup click flag
		PlayerPrefs.SetInt ("purchase_click_flag", 0);
	}
	
	// パンフォ用
	private void OnPopupButton()
	{
	}
}
