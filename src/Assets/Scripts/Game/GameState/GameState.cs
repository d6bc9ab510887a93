using System.Globalization;
using UnityEngine;

// the game's state base; its statics keep the shop's state
public class GameState : State
{
	public static int _selectedCategoryIndex = 0;
	public static Color _curBodyColor = new Color(1f, 1f, 1f);

	// true when every item of the category is owned
	public static bool IsCompleteGetAllItem(int category)
	{
		// a category with no items passes the loop, so it counts as complete.
		foreach (CShopItem item in CShopItem._shopItens)
		{
			if (item._category == category && !SaveData.IsItemPurchased(item._id))
				return false;
		}
		return true;
	}

	public static void UpdateCurBodyColor()
	{
		_curBodyColor = ItemColor._bodyColor;
	}

	public static void SaveState()
	{
		// refreshed first so the saved color is current.
		UpdateCurBodyColor();
		PlayerPrefs.SetInt("shop_selected_category", _selectedCategoryIndex);
		PlayerPrefs.SetInt("shop_selected_item", ShopItemPanelHelper._selectedItemIndex);
		// invariant culture keeps '.' as the decimal point, so commas only separate: e.g.
		// "1,0.5,0.25".
		PlayerPrefs.SetString("body_color", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", _curBodyColor.r, _curBodyColor.g, _curBodyColor.b));
	}
}
