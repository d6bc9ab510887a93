/*
 * Each Athlete owns an AI object and calls its Update once per frame. The athlete and enabled
 * setters store the owner and an on/off flag. The shown subclasses return at once from Update when
 * the flag is off.
 */
using UnityEngine;

public class AI
{
    protected Athlete _athlete;
    /// <summary>
    /// A bool field defaults to false, so Update stops at the guard until the enabled setter turns
    /// this on.
    /// </summary>
    protected bool _enabled;

    public Athlete athlete { set { _athlete = value; } }
    public bool enabled { set { _enabled = value; } }

    public virtual void Update() { }
}

public class AttackerAI : AI
{
    public override void Update()
    {
        if (!_enabled)
            return;
    }
}

public class DefenderAI : AI
{
    public override void Update()
    {
        if (!_enabled)
            return;
    }
}

public class GoalKeeperAI : AI
{
    protected float _lastCalcTime;
    protected float _predictedPosX;
    protected float _minX;
    protected float _maxX;
    protected bool _jumpPunched;
    protected float _lastAthleteRotTime;

    public override void Update()
    {
        if (!_enabled)
            return;
    }

    protected void PredictBallPos()
    {
    }
}

public class KickerAI : AI
{
}
