using UnityEngine;

// a colour swatch of a "color" item, and the body's colour
public class ItemColor : MonoBehaviour
{
	public static ItemColor _instance;
	/// <summary>
	/// The body colour is white until a colour is applied.
	/// </summary>
	public static Color _bodyColor = new Color(1f, 1f, 1f);

	public int _index;
	public Color _color;

	void Awake()
	{
		_instance = this;
	}

	public void Refresh()
	{
		_color = CShopItem._shopItens[_index]._color;
	}

	public void ApplySelectedBodyColor()
	{
		// This reads the panel's selected index, so that index must be set before this runs.
		_bodyColor = CShopItem._shopItens[ShopItemPanelHelper._selectedItemIndex]._color;
	}
}
