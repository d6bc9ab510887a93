/*
 * Athlete is a Character that runs its AI and then its current state each frame and plays named
 * animation clips. It also exposes write-only setters for stats, kick tuning and movement values.
 * State changes are not made here: they are requested through the StateManager singleton. The kick
 * setters write into the current state, so they only work while that state is a KickState.
 */
using UnityEngine;
using System.Collections.Generic;

public class Athlete : Character
{
    /// <summary>
    /// Ids passed to StateManager by Input and StateInput to request the next state.
    /// </summary>
    public enum StateID
    {
        IDLE = 0,
        RUN,
        KICK,
        SHOW_OFF,
		ATTACKER_SHOOT,
        CHEER,
        DISAPPOINT,
        KNOCKOUT,
		GK_IDLE,
		GK_MOVE,
		GK_PUNCHING,
		GK_JUMP_PUNCHING,
		GK_FRUSTRATION1,
		GK_FRUSTRATION2,
		GK_KNOCKOUT,
HI
    }

    public enum Type
    {
        KICKER = 0,
        ATTACKER,
        DEFENDER,
        GOAL_KEEPER
    }

    public Type _type;
    public float _defenderSpeed;
    public float _defenderTrapping;
    public float _gkPredictPeriod;
    public int[] _itemIDs;
	public int _gender;

    protected Animation _anim;
    protected AI _ai;

    protected float _jumpPunchingSpeed;

    /// <summary>
    /// Slots written by SetStat and the named stat setters: 0 curve, 1 accuracy, 2 power, 3 speed,
    /// 4 trapping. The array needs at least five entries.
    /// </summary>
    protected float[] _stat;

    protected float _kickForceMin;
    protected float _kickForceVar;
    protected float _maxSpeedReal;
    protected float _moveAccelReal;
    protected float _moveAnimSpeedReal;
    protected float _trappingDistSqr;

    protected Dictionary<ShopItemInfo.ItemType, int> _equipedItemIDs = new Dictionary<ShopItemInfo.ItemType, int>();

    protected Transform _ballDummy = null;

    // for attacker
	protected int _attackerShootType;
    public string _attackerShootAnimName;
    public float _attackerShootAnimSpeed;
    public float _attackerShootAnimKickTiming;

    // colliders
    protected List<KeyValuePair<Collider, bool>> _colliders = new List<KeyValuePair<Collider, bool>>();

    public Animation anim { set { _anim = value; } }
    public Vector3 vDir { set { _vDir = value; } }
    /// <summary>
    /// This forwards to _ai, which only exists after Awake has run.
    /// </summary>
    public bool runAI { set { _ai.enabled = value; } }
    public float jumpPunchingSpeed { set { _jumpPunchingSpeed = value; } }

    public float statCurve { set { _stat[0] = value; } }
    public float statAccuracy { set { _stat[1] = value; } }
    public float statPower { set { _stat[2] = value; } }
    public float statSpeed { set { _stat[3] = value; } }
    public float statTrapping { set { _stat[4] = value; } }

    /// <summary>
    /// The x value goes to spin and y to swerve; z is ignored. Reading _state as KickState gives
    /// null for any other state, so access then throws.
    /// </summary>
    public Vector3 kickSpinFactor
    {
        set
        {
            (_state as KickState)._spinFactor = value.x;
            (_state as KickState)._swerveFactorByRY = value.y;
        }
    }

    public Vector3 kickTorqueFactor { set { (_state as KickState)._torqueFactor = value; } }
    public float kickForceMin { set { _kickForceMin = value; } }
    public float kickForceVar { set { _kickForceVar = value; } }

    public float maxSpeedReal { set { _maxSpeedReal = value; } }
    public float moveAccelReal { set { _moveAccelReal = value; } }
    public float moveAnimSpeedReal { set { _moveAnimSpeedReal = value; } }

    public float trappingDistSqr { set { _trappingDistSqr = value; } }

	public int attackerShootType { set { _attackerShootType = value; } }

    /// <summary>
    /// type uses the same index scheme as statCurve through statTrapping.
    /// </summary>
    public void SetStat(int type, float value)
    {
        _stat[type] = value;
    }

    /// <summary>
    /// Every Athlete gets an AttackerAI here, whatever its _type. Update and runAI rely on this
    /// having run first.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        _anim = GetComponentInChildren<Animation>();

        _head.BroadcastMessage("OnAthleteAwake");

        _ai = new AttackerAI();
        _ai.athlete = this;
    }

    public void PlayAnim(string anim)
    {
        // Setting the time to 0 restarts the clip from its first frame, even if it is already
        // playing.
        _anim[anim].normalizedTime = 0f;
        _anim.Play(anim);
    }

    public void PlayAnim(string anim, float animSpeed)
    {
        // A negative speed plays the clip backward, so it starts at the end. For example, speed -1
        // begins at time 1 and runs toward 0.
        _anim[anim].normalizedTime = animSpeed < 0f ? 1f : 0f;
        _anim[anim].speed = animSpeed;
        _anim.Play(anim);
    }

	public void Input(StateID inputID)
	{
		StateManager.instance.SetNextState (inputID);
	}

    public void FixedUpdate()
    {
    }

    /// <summary>
    /// The AI runs before the state, so the state sees any changes the AI made this frame.
    /// </summary>
    public void Update()
    {
        _ai.Update();
        _state.Update();
              
    }

    void StateSetting()
    {
        _state.Update();
    }

    public void Reset()
    {
        transform.position = _vInitPos;
        _vVel = Vector3.zero;
        SetKinematic(false);
    }

    public void Move()
    {
        Move(1f);
    }

    /// <summary>
    /// The velocity eases toward _vDir * _maxSpeed. The blend factor grows with the current speed,
    /// floored at 0.15 so a standing athlete can still start moving. For example, with multiplier
    /// 1, speed 0 and _maxSpeedReal 0, the factor is 0.15 * 10 * dt, about 0.025 at 60 fps. Lerp
    /// clamps the factor to 1.
    /// </summary>
    public void Move(float multiplier)
    {
        float vel = Mathf.Max(VectorUtil.Length(_vVel), 0.15f);
        _vVel = Vector3.Lerp(_vVel, _vDir * _maxSpeed, multiplier * vel * (10f + _maxSpeedReal) * Time.deltaTime);

        // When the direction is straight back (z about -1), the run animation speed eases toward
        // -1 so the clip plays in reverse. Otherwise it eases toward +1, closing 10 * dt of the
        // gap each frame.
        if(IndexUtil.Eq(_vDir.z, -1f)) {
            _moveAnimSpeedReal = Mathf.Lerp(_moveAnimSpeedReal, -1f, Time.deltaTime * 10f);
        } else {
            _moveAnimSpeedReal = Mathf.Lerp(_moveAnimSpeedReal, 1f, Time.deltaTime * 10f);
        }
    }

    public void Cheer()
    {
        PlayAnim("cheer");
    }

    public void Disappoint()
    {
        PlayAnim("disappoint");
    }

    /// <summary>
    /// This does the same as Input.
    /// </summary>
    public void StateInput(StateID stateID)
    {
        StateManager.instance.SetNextState(stateID);
    }

    public void RefreshStatAsMainAthlete()
    {
    }

    public void ApplyStatByWearedItemList(int[] wearedItemID)
    {
    }


    public void CopyStatFromMainAthlete()
    {
    }

    public void ReplaceMultipartsElement(int shopID)
    {
    }

    public void RefreshMultiparts()
    {
    }
}
