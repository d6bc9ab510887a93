/*
 * Athlete state for the attacker's shot. It plays the athlete's chosen shoot clip forward or
 * backward. When the clip crosses the kick timing it plays a sound and sends one ATTACKER_SHOOT
 * event to the BallController.
 */
using UnityEngine;

public class AttackerShootState : AthleteState
{
    protected bool _kicked;

    public override void OnEnterState()
    {
        _kicked = false;

        Animation anim = _parent.GetComponentInChildren<Animation>();
        string animName = _parent._attackerShootAnimName;
        anim.CrossFade(animName, 0.1f);
        // When facing z about -1, the clip runs backward from 0.95; otherwise it runs forward from
        // 0.05. Either way it starts just short of one end.
        anim[animName].normalizedTime = IndexUtil.Eq(_parent._vDir.z, -1f) ? 0.95f : 0.05f;
        anim[animName].speed = IndexUtil.Eq(_parent._vDir.z, -1f) ? -_parent._attackerShootAnimSpeed : _parent._attackerShootAnimSpeed;
    }

    public override void OnLeaveState()
    {
        Animation anim = _parent.GetComponentInChildren<Animation>();
        // Every fixed shoot clip name is reset to speed 1, not just the one that played. This
        // undoes any negative speed set on entry.
        anim["attacker_shoot_1_run"].speed = 1f;
        anim["attacker_shoot_2_run"].speed = 1f;
        anim["attacker_shoot_3_run"].speed = 1f;
        anim["attacker_shoot_4_run"].speed = 1f;
        anim["attacker_shoot_5_run"].speed = 1f;
    }

    public override void Update()
    {
        Animation anim = _parent.GetComponentInChildren<Animation>();
        AnimationState state = anim[_parent._attackerShootAnimName];
        // For example, with timing 0.4 and speed 1.2, it fires at time 0.45: (0.05) * 1.2 > 0. At
        // speed -1.2 it fires at 0.35: (-0.05) * -1.2 > 0.
        if((state.normalizedTime - _parent._attackerShootAnimKickTiming) * state.speed > 0f && !_kicked) { // past the kick timing in the direction it plays

            // The flag is set before the event, so the shot fires once per entry. OnEnterState
            // clears it again.
            _kicked = true;
            SoundManager.instance.PlaySound(1, 0);
            ((BallController)GameObject.FindObjectOfType(typeof(BallController))).ApplyBallevent(BallController.EVENT_ID.ATTACKER_SHOOT);
        }
    }
}
