/*
 * Each frame, shows the time-left text for the selected gachapon shop item. It also fills the
 * ExpLevelFront texture according to that item's play count.
 */
using UnityEngine;

public class ShopGachaponState : AppState
{
    /// <summary>
    /// Static, so every instance reads the same selected item. It indexes _gachaponShopInfo.
    /// </summary>
    public static int _shopItemId = 0;

    public override void OnEnterState()
    {
    }


    public override void OnLeaveState()
    {
    }

    public override void Update()
    {
        
        transform.Find("ExpLevelFront/txtTimeleft").GetComponent<UILabel>().text = GameManager.instance._shopManager._gachaponShopInfo[_shopItemId]._strToDateTime;
        // The gauge runs in cycles of 25 plays. For example, 30 plays gives 30 % 25 = 5, so the
        // fill is 5 / 25 = 0.2, and 25 plays shows empty again.
        int remindlevel = GameManager.instance._shopManager._gachaponShopInfo[_shopItemId]._playedCount % (5*5);
        // The float cast avoids integer division, which would always give 0 below 25.
        transform.Find("ExpLevelFront").GetComponent<UITexture>().fillAmount = (float)remindlevel / (5 * 5);
    }
}
