/*
 * Static helper holding a string-to-int product table and a live-display flag that starts false.
 */
using UnityEngine;
using System.Collections.Generic;

public static class RalratiaBindingHelper
{
	
	public static Dictionary<string, int> _iapProductTable;
	public static bool _isShowLive = false;
	
	public static void Init()
	{
	}
	
	public static void ShowNewsBanner(bool b)
	{
	}
	
	public static void ShowLive(bool b)
	{
	}
	
	public static void Purchase(string productID)
	{
	}
}
