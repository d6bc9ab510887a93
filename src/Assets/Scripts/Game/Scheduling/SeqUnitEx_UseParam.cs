/*
 * Sequence pieces set up through inspector fields. SeqBundleEx picks one of eight target kinds in
 * Init, SeqUnitCameraFollowBall carries a follow flag, and SeqUnitTargetSelect picks one of seven
 * target kinds. The two TargetType enums number their members differently, so a value from one
 * must not be cast to the other.
 */
using UnityEngine;

public class SeqBundleEx : SeqBundle
{
	public SeqBundleEx.TargetType _targetType;

	public override void Init(  )
	{
	}

	/// <summary>
	/// NONE is 0 here, so MAIN_CAMERA is 1, while in SeqUnitTargetSelect MAIN_CAMERA is 0 and
	/// OPPONENT_ATHLETE is 6 instead of 4.
	/// </summary>
	public enum TargetType : int
	{
		NONE = 0,
		MAIN_CAMERA = 1,
		BALL = 2,
		MAIN_ATHLETE = 3,
		OPPONENT_ATHLETE = 4,
		LASTSHOT_ATHLETE = 5,
		GOAL_KEEPER_ATHLETE = 6,
		RANDOM_ATHLETE = 7,
	}
}

public class SeqUnitCameraFollowBall : SeqUnit
{
	public bool _follow;

	public override void BeginSeq(  )
	{
	}
}

public class SeqUnitTargetSelect : SeqUnit
{
	public SeqUnitTargetSelect.TargetType _targetType;

	public override void BeginSeq(  )
	{
	}

	public enum TargetType : int
	{
		MAIN_CAMERA = 0,
		BALL = 1,
		MAIN_ATHLETE = 2,
		LASTSHOT_ATHLETE = 3,
		GOAL_KEEPER_ATHLETE = 4,
		RANDOM_ATHLETE = 5,
		OPPONENT_ATHLETE = 6,
	}
}
