/*
 * Modal popup reached through a static instance. Begin has two overloads, taking OK and Cancel
 * callbacks, a title and text; one also takes a force flag. Three Func1 fields hold the OK, Cancel
 * and custom callbacks, and the _isShow and _force flags track the popup's state. Event_OK,
 * Event_Cancel, Event_Custom and OnBackButton are the entry points for button and back presses.
 */
using UnityEngine;

public class PopupWindow : MonoBehaviour
{
	public static PopupWindow _instance;
	public SpriteTextHelper _popupTitle;
	public SpriteTextHelper _popupText;
	public SpriteTextHelper _popupCustomButtonSTH;
	public GameObject _popupLoadingGO;
	protected PopupWindow.Func1 _func_popCommonOK;
	protected PopupWindow.Func1 _func_popCommonCancel;
	protected PopupWindow.Func1 _func_popCustom;
	protected bool _isShow;
	protected bool _force;

	private void Awake(  )
	{
	}

	public void Begin( PopupWindow.Func1 funcOK, PopupWindow.Func1 funcCancel, string msgTitle, string msgText, bool force )
	{
	}

	public void Begin( PopupWindow.Func1 funcOK, PopupWindow.Func1 funcCancel, string msgTitle, string msgText )
	{
	}

	public void End(  )
	{
	}

	public void SetURL( string url )
	{
	}

	public void SetCustomButton( PopupWindow.Func1 func, string caption )
	{
	}

	public void Event_OK(  )
	{
	}

	public void Event_Cancel(  )
	{
	}

	public void Event_Custom(  )
	{
	}

	public void OnBackButton(  )
	{
	}

	/// <summary>
	/// Parameterless void delegate used for every callback stored by the popup.
	/// </summary>
	public delegate void Func1(  );
}
