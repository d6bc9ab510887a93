using UnityEngine;

public class PurchaseBase
{
	protected static PurchaseBase _instance;

	public static PurchaseBase getInstance()
	{
		// the first call creates an FBPurchase; later calls return that same object.
		if (_instance == null)
			_instance = new FBPurchase();
		return _instance;
	}

	public virtual void purchaseSuccessful(string productIdentifier, int quantity)
	{
	}

	public virtual void purchaseFailed(string errMsg)
	{
	}
}
