/*
 * App state that logs a marker line on entry and does nothing on leave.
 */
using UnityEngine;

public class TitleState : AppState
{
    public override void OnEnterState()
    {
        Debug.Log("------------title-------in--------");
    }



    public override void OnLeaveState()
    {
    }
}
