/*
 * Description of one shop item, kept as a component. It covers type, price and price type, minimum
 * level, sale status, priority, discount, gender, effects, and model, texture and mask names.
 * Combo items list sub item ids, and gachapon items list weighted sub items. Nested enums define
 * the item categories, price currencies, sale states and genders. itemID and parentComboItemId are
 * write-only properties, paired with protected backing fields of the same names.
 */
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// Sets the root element name used when XmlSerializer writes this type.
/// </summary>
[XmlRoot( "ShopItemInfo" )]
public class ShopItemInfo : MonoBehaviour
{
	/// <summary>
	/// Has only a setter, so outside code can assign the id but not read it back through this
	/// property.
	/// </summary>
	public int itemID
	{
		set
		{
		}
	}

	public int parentComboItemId
	{
		set
		{
		}
	}

	public void ApplyItemEffect( Athlete targetAthlete )
	{
	}

	public void RecalcComboItem(  )
	{
	}

	public ShopItemInfo.ItemType[] _hideItemTypes;

	public GameObject _customShopSeqPrefab;

	public GameObject _womanCustomShopSeqPrefab;

	/// <summary>
	/// HideInInspector fields stay serialized and keep their values; they are just not drawn in the
	/// editor.
	/// </summary>
	[HideInInspector]
	public ShopItemInfo.ItemType _itemType;

	[HideInInspector]
	public int _price;

	[HideInInspector]
	public ShopItemInfo.PriceType _priceType;

	public ItemEffect[] _effect;

	[HideInInspector]
	public int _minLevel;

	[HideInInspector]
	public ShopItemInfo.SaleStatus _saleStatus;

	[HideInInspector]
	public int _shopPriority;

	[HideInInspector]
	public int _discountPercent;

	[HideInInspector]
	public MultipartsElement.ElementType _MultipartsType;

	[HideInInspector]
	public string _LinkTarget;

	[HideInInspector]
	public string _Model;

	[HideInInspector]
	public string _Texture;

	[HideInInspector]
	public string _ColorMask;

	[HideInInspector]
	public string _VariationMask;

	public ShopItemInfo.Gender _gender;

	public int[] _comboSubItemIDs;

	public ShopItemInfo.GachaponSubItem[] _gachaponSubItems;

	protected int _itemID;

	protected int _parentComboItemId;

	/// <summary>
	/// Public, static and not readonly, so it starts at 0 and any code can change it for all items.
	/// </summary>
	public static int EquipPosCount = 0;

	public enum PriceType : int
	{
		COIN = 0,
		COCO = 1,
	}

	/// <summary>
	/// Equipment slots are 0 to 8 and sit below __EQUIP_END__ (9); values 10 to 18 are unused, and
	/// non-equipment values start after __NONEQUIP_BEGIN__ (19).
	/// </summary>
	public enum ItemType : int
	{
		FACE = 0,
		HAIR = 1,
		SKIN = 2,
		SHIRT = 3,
		PANTS = 4,
		SHOES = 5,
		GLOVES = 6,
		ACC = 7,
		EXPRESSION = 8,
		__EQUIP_END__ = 9,
		__NONEQUIP_BEGIN__ = 19,
		COMBO = 20,
		GACHAPON = 21,
		/// <summary>
		/// 22 is an upper bound one past GACHAPON, not the member count, which is 14; an array
		/// sized by it leaves indices 9 to 19 without a type.
		/// </summary>
		TOTAL_COUNT = 22,
	}

	public enum SaleStatus : int
	{
		Single = 0,
		Nonsale = 1,
		IncludedInCombo = 2,
		IncludedInGachapon = 3,
	}

	/// <summary>
	/// SaveData builds worn-item keys from these names, so renaming a member changes which stored
	/// entries are read.
	/// </summary>
	public enum Gender : int
	{
		Man = 0,
		Woman = 1,
		Unisex = 2,
	}

	/// <summary>
	/// Serializable lets Unity save this nested class and show arrays of it in the inspector.
	/// </summary>
	[System.Serializable]
	public class GachaponSubItem
	{
		public GachaponSubItem(  )
		{
		}

		/// <summary>
		/// An integer weight for this sub item; its scale is not fixed here.
		/// </summary>
		public int _probability;

		public ShopItemInfo.GachaponSubItem.SubItemType _itemType;

		public int _itemValue;

		public enum SubItemType : int
		{
			Item = 0,
			Energy = 1,
		}
	}
}
