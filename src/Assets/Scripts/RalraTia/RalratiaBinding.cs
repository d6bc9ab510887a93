/*
 * Declares native entry points resolved through the __Internal library, which means they are
 * linked statically into the iOS player. Static wrappers expose them for news banners, live views,
 * profile data, notifications, local pushes and in-app purchases.
 */
using UnityEngine;
using System.Runtime.InteropServices;

public class RalratiaBinding{
	/// <summary>
	/// Up and Down have the values 0 and 1, and these enums are passed to native code as their
	/// underlying int values.
	/// </summary>
	public enum GVDirection {Up = 0, Down};
	public enum GVAppType {Portrait = 0, Landscape};
	
	[DllImport("__Internal")]
	public static extern string _getCurrentLanguage();

	[DllImport("__Internal")]
	public static extern string _getDeviceUUID();
	
	[DllImport("__Internal")]
	public static extern int _checkDevice();
	
	[DllImport("__Internal")]
	public static extern void _createNewsBanner(int newsID, string local, GVDirection direction, GVAppType appType);
	
	public static void createNewsBanner(int newsID, GVDirection direction)
	{
	}
	
	[DllImport("__Internal")]
	public static extern void _showNewsBanner(bool show);
	
	public static void showNewsBanner(bool show)
	{
		_showNewsBanner (show);
	}
	
	[DllImport("__Internal")]
	public static extern void _destroyNewsBanner();
	
	public static void destoryNewsBanner()
	{
		_destroyNewsBanner();
	}
	
	[DllImport("__Internal")]
	public static extern void _createLive(int liveID, float x, float y, GVAppType appType);
	
	public static void createLive(int liveID, float x, float y)
	{
		Debug.Log ("createLive");
	}
	
	[DllImport("__Internal")]
	public static extern void _showLive(bool show);
	
	public static void showLive(bool show)
	{
		_showLive (show);
	}
	
	[DllImport("__Internal")]
	public static extern void _destroyLive();
	
	public static void destoryLive()
	{
		_destroyLive();
	}
	
	[DllImport("__Internal")]
	public static extern void _sendProfileData(string host, ushort port, int gameID, int appType);
	
	/// <summary>
	/// The Sale_Code argument is passed into the native appType parameter.
	/// </summary>
	public static void sendProfileData(string host, ushort port, int gameID, int Sale_Code)
	{
		_sendProfileData (host, port, gameID, Sale_Code);
	}
	
	#region Notification 관련 API

	[DllImport("__Internal")]
	public static extern void _registerNotification();
	
	//MEMO:노티피케이션을 등록한다. 
	public static void registerNotification()
	{
		_registerNotification ();
	}
	
	[DllImport("__Internal")]
	public static extern void _registerLocalPush(string message, uint seconds, string pushId);
	//MEMO:local push notification 등록
	// string message : on-screen message받을 메시지
	// uint seconds : 실행되는 시간 (초단위)
	// string pushId : 로컬 푸쉬 id
	public static void registerLocalPush(string message, uint seconds, string pushId)
	{
		_registerLocalPush (message, seconds, pushId);
	}
	
	/// <summary>
	/// The pushId must match the id given to registerLocalPush for the same push.
	/// </summary>
	[DllImport("__Internal")]
	public static extern void _deleteLocalPush(string pushId);
	//MEMO:등록한 로컬 푸쉬 제거
	// string pushId : 해당 로컬푸쉬 id
	public static void deleteLocalPush(string pushID)
	{
		_deleteLocalPush (pushID);
	}
	
	[DllImport("__Internal")]
	public static extern void _deleteAllLocalPush();
	//MEMO:등록한 모든 로컬 푸쉬 제거
	public static void deleteAllLocalPush()
	{
		_deleteAllLocalPush ();
	}
	
	#endregion
	
	[DllImport("__Internal")]
	public static extern void _resetNotification();
	
	public static void resetNotification()
	{
		_resetNotification ();
	}
	
	//인앱 전용
	[DllImport("__Internal")]
	public static extern void _initPurchases();
	
	// 초기 셋팅
	public static void initPurchases()
	{
		_initPurchases();
	}
	
	[DllImport("__Internal")]
	public static extern void _addPurchasesItem(int itemSeq, string itemID);
	
	public static void addPurchasesItem(int iItemSeq, string strItemID)
	{
		_addPurchasesItem (iItemSeq, strItemID);
	}
	
	[DllImport("__Internal")]
	public static extern void _requestProductData(int iItem);
	
	public static void requestProductData(int iItem)
	{
		_requestProductData(iItem);
	}
}
