/*
 * App state whose enter, leave and per-frame handlers all do nothing.
 */
using UnityEngine;

public class ShopCategoryState : AppState
{
    public override void OnEnterState()
    {
    }

    public override void OnLeaveState()
    {
    }

    public override void Update()
    {
    }
}
