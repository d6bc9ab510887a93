/*
 * Button with an inspector-set purchase id and coin flag; _curIapID is static, so every button
 * shares one value.
 */
using UnityEngine;

public class IAPItemButtonHelper : MonoBehaviour
{
	public string _iapID;
	public bool _coinItem;

	public static string _curIapID;

	private void Awake(  )
	{
	}

	private void OnButtonTab()
	{
	}
}
