/*
 * App state with empty enter and leave handlers. Its item type is static, so all instances share
 * it.
 */
using UnityEngine;

public class ShopDetailState : AppState
{
    public static ShopItemInfo.ItemType _itemType;

    public override void OnEnterState()
    {

    }

    
    public override void OnLeaveState()
    {
    }

    
}
