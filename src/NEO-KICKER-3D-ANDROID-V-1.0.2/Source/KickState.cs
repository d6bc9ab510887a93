/*
 * Athlete state that plays the kick clip from its start. Once the clip is past 26 percent, it
 * plays a sound and sends a single KICK event to the BallController on the object named Ball. The
 * spin, swerve and torque fields are filled in through Athlete's kick setters.
 */
using UnityEngine;

public class KickState : AthleteState
{
    protected bool _kicked;

    public float _spinFactor;
    public float _swerveFactorByRY;
    public Vector3 _torqueFactor;

    public override void OnEnterState()
    {
        _kicked = false;

        Animation anim = _parent.GetComponentInChildren<Animation>();
        anim.CrossFade("kick");
        anim["kick"].normalizedTime = 0f;
        anim["kick"].speed = 1f;
    }

    public override void Update()
    {
        // Because of _kicked, the event fires on the first frame past 0.26 and never again until
        // the state is re-entered.
        if(_parent.GetComponentInChildren<Animation>()["kick"].normalizedTime > 0.26f && !_kicked) {

            _kicked = true;
            SoundManager.instance.PlaySound(1, 0);
            // The ball is looked up by the name "Ball" on each kick, so the scene must contain an
            // object with exactly that name.
            GameObject.Find("Ball").GetComponent<BallController>().ApplyBallevent(BallController.EVENT_ID.KICK);
        }
    }
}
