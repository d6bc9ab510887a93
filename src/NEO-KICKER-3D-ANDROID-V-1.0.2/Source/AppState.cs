/*
 * Base class for app-screen states, built on State. Leaving such a state does nothing unless a
 * subclass overrides OnLeaveState.
 */
using UnityEngine;

public class AppState : State
{
    static float _gcLastTime = 0;
    public override void OnLeaveState()
    {
    }
}
