using UnityEngine;

public class AthleteState
{
    /// <summary>
    /// must be set before any call; StateManager sets it for every state it creates.
    /// </summary>
    public Athlete _parent;

    public virtual void OnEnterState()
    {
    }

    public virtual void OnLeaveState()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
    }
}
