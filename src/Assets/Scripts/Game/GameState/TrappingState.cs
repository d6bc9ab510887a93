/*
 * Declares a GameState subclass that overrides the enter, leave and per-frame update hooks, and
 * holds a sub-state number, an athlete, kick and begin times, shoot-timing and overlay objects, a
 * ball transform and a graded ball timing.
 */
using UnityEngine;

public class TrappingState : GameState
{

	protected int _subState;
	protected Athlete _athlete;
	protected float _kickTime;
	protected GameObject _shootTimingBaseObj;
	protected GameObject _shootTimingBallObj;
	protected GameObject _darkOverlayObj;
	protected Transform _ballTM;
	protected float _beginTime;
	protected BallTiming _ballTiming;
	protected float _timingUIDuration;
	/// <summary>
	/// Grades rise from Fail = 0, so each later member has the next integer value: Bad 1, Good 2,
	/// Wonderful 3, Incredible 4.
	/// </summary>
	protected enum BallTiming
	{
		Fail = 0,
		Bad,
		Good,
		Wonderful,
		Incredible
	};

	protected void ShowTrappingTutorial()
	{
	}

	protected void ReadyTimingUI()
	{
	}

	protected void RemoveTimeingUI()
	{
	}

	public override void OnEnterState()
	{
	}

	public override void OnLeaveState()
	{
	}

	protected void StartShoot()
	{
	}

	protected void RotateAthleteToGoalPost()
	{
	}

	protected void RotateAthleteRelativeToGoalPost(float rotAngleY)
	{
	}

	public override void Update()
	{
	}

	protected void CreateFeedbackEffect(int index)
	{
	}

	protected void UpdateBallUI(float t)
	{
	}
}
