/*
 * Athlete state that starts the kick_idle clip on entry and adds nothing to the base per-frame
 * update.
 */
using UnityEngine;

public class IdleState : AthleteState
{
	public override void OnEnterState ()
	{
		_parent.GetComponentInChildren<Animation>().Play ("kick_idle");
	}

    public override void Update()
    {
        base.Update();
    }
}
