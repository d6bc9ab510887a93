/*
 * Drives one shop list entry. Init stores its shop item id and hides every status badge. OnInput
 * forwards presses to the item panel's SelectItem, and RefreshItemIcon draws the icon from the
 * shop item table.
 */
using UnityEngine;

public class ShopListItemGroup : MonoBehaviour
{
	public Transform _iconParent;
	public Transform _checkIcon;
	public Transform _lockIcon;
	public Transform _newIcon;
	public Transform _unlockIcon;
	public Transform _discountIcon;
	public SpriteTextHelper _discountSTH;
	
	protected GameObject _gameObj = null;
	protected UIListItem _uiListItem = null;
	protected int _shopItemID;
	protected GameObject _iconGO = null;

	public void Init(int shopItemID)
	{
		_shopItemID = shopItemID;
		_checkIcon.gameObject.SetActive (false);
		_lockIcon.gameObject.SetActive (false);
		_newIcon.gameObject.SetActive (false);
		_unlockIcon.gameObject.SetActive (false);
		_discountIcon.gameObject.SetActive(false);
	}

	void Start()
	{
	}
	
	void Awake()
	{
		_uiListItem = GetComponent<UIListItem>();
	}

	void OnDestroy()
	{
	}
	
	public void OnInput(ref POINTER_INFO ptr)
	{
		// Awake fills this field; without a list item there is no container to query.
		if (!_uiListItem)
			return;
		
		// container
		UIListItemContainer container = _uiListItem.Container;
		// Input is ignored while the list container is missing or disabled.
		if (container == null || !container.IsEnabled())
			return;
		
		// input
		UIButtonBase.InputState inputState = _uiListItem.GetInputState(ptr);

		if (inputState == UIButtonBase.InputState.Pressed)
		{
			ShopItemPanelHelper._instance.SelectItem(_shopItemID);
		}
	}

	public void RefreshItemIcon()
	{
		// The shared item table is indexed directly, so Init must set _shopItemID before this
		// runs.
		CShopItem cShopItem = CShopItem._shopItens[_shopItemID];
		ItemColor itemColor = _iconParent.gameObject.GetComponent<ItemColor>();
		PackedSprite icon = _iconParent.gameObject.GetComponent<PackedSprite>();

		// set icon
		if (cShopItem._image == "color")
		{
			// Items whose image is "color" are tinted through ItemColor using this entry's id
			// instead of loading a sprite by name.
			itemColor._index = _shopItemID;
			itemColor.Refresh();
		}
		else
		{
			icon.spriteId = icon.GetSpriteIdByName(cShopItem._image);
			icon.Refresh();
		}

		// icon size
		_iconParent.localScale = new Vector3((500.0f / icon.width), (500.0f / icon.width), 1);
	}
}
