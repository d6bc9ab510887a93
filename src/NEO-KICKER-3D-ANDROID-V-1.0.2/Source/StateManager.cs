using UnityEngine;
using System.Collections.Generic;

// the athlete's states; the next state takes effect in the next Update
public class StateManager : MonoBehaviour
{
    public static StateManager instance;

    protected Athlete _athlete;
    protected Dictionary<Athlete.StateID, AthleteState> _states = new Dictionary<Athlete.StateID, AthleteState>();
    protected bool _hasNextState;
    protected Athlete.StateID _nextStateID;

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        _athlete = GetComponent<Athlete>();
        // only these four ids are mapped; switching to any other StateID throws at the next
        // Update.
        _states[Athlete.StateID.IDLE] = new IdleState();
        _states[Athlete.StateID.RUN] = new RunState();
        _states[Athlete.StateID.KICK] = new KickState();
        _states[Athlete.StateID.ATTACKER_SHOOT] = new AttackerShootState();
        // parents are set before IDLE is entered.
        foreach (AthleteState state in _states.Values)
            state._parent = _athlete;

        _athlete._state = _states[Athlete.StateID.IDLE];
        _athlete._state.OnEnterState();
    }

    void Update()
    {
        if (!_hasNextState)
            return;

        _hasNextState = false;
        // leave, then enter, even for the same id, which restarts it; only the last id set per
        // frame applies.
        _athlete._state.OnLeaveState();
        _athlete._state = _states[_nextStateID];
        _athlete._state.OnEnterState();
    }

    public void SetNextState(Athlete.StateID id)
    {
        _nextStateID = id;
        _hasNextState = true;
    }
}
