/*
 * Serializable data classes that Unity can store and edit in the inspector. They cover level-up
 * values, training levels made of situations with score ranges and athlete prefabs, attacker shoot
 * settings, and the transforms and objects for the kick guide.
 */
using UnityEngine;
using System;

[Serializable]
public class KillingPassChance : Chance
{
}

[Serializable]
public class LevelupInfo
{
    public int _exp;
    public float _curve;
    public float _power;
    public float _speed;
    public float _trapping;
    public int _trainingPriceCoco;
}

[Serializable]
public class TrainingLevelInfo
{
    public Situation[] _situation;
}

[Serializable]
public class Situation
{
    /// <summary>
    /// This field is not serialized, so it is never saved and must be filled in at runtime, like
    /// _distance below.
    /// </summary>
    [NonSerialized]
    public int _index;

    public int _scoreMin;
    public int _scoreMax;
    public AthleteInfo[] _defenders;
    public AthleteInfo[] _attackers;
    public bool _showGuide;
    public float _shootPower;
    public float _shootDir;

    [NonSerialized]
    public int _distance;
}

[Serializable]
public class AthleteInfo
{
    /// <summary>
    /// Each entry holds two prefabs, one default and one in the _womanPrefab field.
    /// </summary>
    public GameObject _prefab;
    public GameObject _womanPrefab;
}

[Serializable]
public class AttackerShootInfo
{
    public float _shootForce;
    /// <summary>
    /// An array of areas for the shot.
    /// </summary>
    public CubeArea[] _shootAreas;
    public bool _overHead;
    public string _animName;
    public float _animSpeed;
    public float _kickTiming;
    public float _stateTime;
    public float _gravityFreeDuration;
    public bool _attachBall;
}

[Serializable]
public class KickControllerGuide
{
    public Transform _guideKickPointMin;
    public Transform _guideKickPointMax;
    public Transform _guideKickPowerMin;
    public Transform _guideKickPowerMax;
    public GameObject _guideKickPoint;
    public GameObject _guideKickPower;
}
