/*
 * Athlete state that moves with a 1.5 multiplier and speeds up the soccer_run clip with velocity.
 * It requests IDLE once no direction is set.
 */
using UnityEngine;

public class RunState : AthleteState
{
    public override void OnEnterState()
    {
        _parent.Move(1.5f);

        // The clip speed is 1 plus speed over max speed, capped at 2. At half the max speed it
        // plays at 1.5.
        _parent.PlayAnim("soccer_run", 1f + Mathf.Min(VectorUtil.Length(_parent._vVel) / _parent.maxSpeed, 1f));
		// The clip starts 20 percent in rather than at its first frame.
		_parent.GetComponentInChildren<Animation>()["soccer_run"].normalizedTime = 0.2f;
    }

    public override void Update()
    {
		_parent.Move (1.5f);

		_parent.GetComponentInChildren<Animation>()["soccer_run"].speed = 1f + Mathf.Min(VectorUtil.Length(_parent._vVel) / _parent.maxSpeed, 1f);
		// Only an exact zero-length direction ends the run.
		if (VectorUtil.Length (_parent._vDir) == 0f) {
			_parent.StateInput(Athlete.StateID.IDLE);
		}
    }

    public override void FixedUpdate()
    {
        base.FixedUpdate();
    }
}
