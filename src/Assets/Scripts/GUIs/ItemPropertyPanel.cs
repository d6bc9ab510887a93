/*
 * Detail panel for one shop item, reached through a static instance. Text helpers show name,
 * effect, price, requirement and description, and a sprite shows the price type. Two transforms
 * are named after the SaleStatus values IncludedInCombo and IncludedInGachapon. An effect comment
 * root object holds its own text helper.
 */
using UnityEngine;

public class ItemPropertyPanel : MonoBehaviour
{
	public static ItemPropertyPanel _instance;
	public SpriteTextHelper _itemName;
	public SpriteTextHelper _itemEffect;
	public SpriteTextHelper _itemPrice;
	public SpriteTextHelper _itemRequired;
	public SpriteTextHelper _itemDesc;
	public PackedSprite _itemPriceTypePS;
	public Transform _includedInComboTrans;
	public Transform _includedInGachaponTrans;
	public GameObject _itemEffectCommentRootGO;
	public SpriteTextHelper _itemEffectCommentSTH;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void Start(  )
	{
	}

	public void Refresh(  )
	{
	}
}
