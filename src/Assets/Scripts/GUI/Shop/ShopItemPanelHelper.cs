/*
 * Keeps the selected shop item and the scroll position in static fields, so they outlive any
 * single panel instance. SelectItem updates them, and Refresh resets every list button and redraws
 * its icon.
 */
using UnityEngine;

public class ShopItemPanelHelper : MonoBehaviour
{
	public static ShopItemPanelHelper _instance = null;
	public static float _scrollPos = 0f;
	public static int _selectedItemIndex = 0;

	public void SelectItem(int id)
	{
		if (_selectedItemIndex != id)
		{
			// change slider
			UIListItemContainer listItemContainer = GetComponentsInChildren<UIListItemContainer>(true)[0];
			// Items sit three per row. For id 7 the offset is row 2 times three item heights,
			// which is six item heights added to the stored mouse position.
			_scrollPos = UIListItemContainer._mouseYPos + (id / 3) * (3 * listItemContainer._itemHeight);
		}

		// save cur color
		if (ItemColor._instance)
			GameState.UpdateCurBodyColor();

		_selectedItemIndex = id;

		Refresh();
	}

	public void Refresh()
	{
		UIListItemContainer listItemContainer = GetComponentsInChildren<UIListItemContainer>(true)[0];

		// set all items to normal state
		for (int i = 0; i < listItemContainer._itemCount; ++i)
		{
			listItemContainer._items[i].SetState(UIButtonBase.ButtonState.Normal);

			ShopListItemGroup group = listItemContainer._items[i].gameObject.GetComponent<ShopListItemGroup>();
			group.RefreshItemIcon();
		}

		// if item is body color
		if (GameState._selectedCategoryIndex == 1)
			ItemColor._instance.ApplySelectedBodyColor();
	}

	void Awake()
	{
		_instance = this;
	}
	
	void OnDestroy()
	{
	}
	
	void CreateItems()
	{
	}
	
	void Update()
	{
	}
}
