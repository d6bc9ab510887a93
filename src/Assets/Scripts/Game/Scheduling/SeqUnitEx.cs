using UnityEngine;

/// <summary>
/// Takes the sequence GameObject in its constructor and keeps it in _seq for Do.
/// </summary>
public class BeginSequence : Scheduler.IOperation
{
	public BeginSequence( GameObject seq )
	{
	}

	protected GameObject _seq;

	public override void Do(  )
	{
	}
}

/// <summary>
/// Stores a target GameManager state id and has a separate field, _oldStateID, beside it.
/// </summary>
public class ChangeGameState : Scheduler.IOperation
{
	public ChangeGameState( GameManager.GameStateID stateID )
	{
	}

	protected GameManager.GameStateID _oldStateID;

	protected GameManager.GameStateID _gameStateID;

	public override void Do(  )
	{
	}
}

/// <summary>
/// Holds a parameterless callback, a call period in seconds and the time of the last call.
/// </summary>
public class PeriodicFuncCall : Scheduler.IPeriodOperation
{
	public PeriodicFuncCall( float callPeriod, PeriodicFuncCall.Callback callbackFunc )
	{
	}

	public override void Do(  )
	{
	}

	protected PeriodicFuncCall.Callback _callbackFunc;

	protected float _callPeriod;

	/// <summary>
	/// A float time stamp, compared in the same units as _callPeriod.
	/// </summary>
	protected float _lastCallTime;

	public delegate void Callback(  );
}

/// <summary>
/// Float animation operation: a start value and delta, a sound channel and index, and a
/// _bSoundPlaying flag.
/// </summary>
public class SetProgressBarValue : Scheduler.IPeriodOperation
{
	public SetProgressBarValue( UIProgressBar progressBar, float startValue, float deltaValue, int soundChannel, int soundIndex )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected float _startValue;

	protected float _deltaValue;

	protected int _soundChannel;

	protected int _soundIndex;

	protected bool _bSoundPlaying;
}

/// <summary>
/// Integer counterpart for a TextMesh; the same shape recurs for SpriteText and SpriteTextHelper
/// below, differing only in the target type.
/// </summary>
public class SetTextMeshValue : Scheduler.IPeriodOperation
{
	public SetTextMeshValue( TextMesh txtMesh, int startValue, int deltaValue, int soundChannel, int soundIndex )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected TextMesh _textMesh;

	protected int _startValue;

	protected int _deltaValue;

	protected int _soundChannel;

	protected int _soundIndex;

	protected bool _bSoundPlaying;

	/// <summary>
	/// Time stamp of the last applied value, also present in the two integer variants below.
	/// </summary>
	protected float _lastApplyTime;
}

public class SetSpriteTextValue : Scheduler.IPeriodOperation
{
	public SetSpriteTextValue( SpriteText spriteText, int startValue, int deltaValue, int soundChannel, int soundIndex )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected SpriteText _spriteText;

	protected int _startValue;

	protected int _deltaValue;

	protected int _soundChannel;

	protected int _soundIndex;

	protected bool _bSoundPlaying;

	protected float _lastApplyTime;
}

public class SetSpriteTextHelperValue : Scheduler.IPeriodOperation
{
	public SetSpriteTextHelperValue( SpriteTextHelper spriteTextHelper, int startValue, int deltaValue, int soundChannel, int soundIndex )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected SpriteTextHelper _spriteTextHelper;

	protected int _startValue;

	protected int _deltaValue;

	protected int _soundChannel;

	protected int _soundIndex;

	protected bool _bSoundPlaying;

	protected float _lastApplyTime;
}

/// <summary>
/// One-shot operation with no constructor arguments and no fields; BringTrainingResultPanel and
/// LevelUpEvent have the same shape.
/// </summary>
public class BringResultPanel : Scheduler.IOperation
{
	public BringResultPanel(  )
	{
	}

	public override void Do(  )
	{
	}
}

public class LevelUpEvent : Scheduler.IOperation
{
	public LevelUpEvent(  )
	{
	}

	public override void Do(  )
	{
	}
}

public class BringTrainingResultPanel : Scheduler.IOperation
{
	public BringTrainingResultPanel(  )
	{
	}

	public override void Do(  )
	{
	}
}

/// <summary>
/// Float start and delta with no sound fields; ChangeFOV below has the same layout.
/// </summary>
public class ChangeTimeScale : Scheduler.IPeriodOperation
{
	public ChangeTimeScale( float startValue, float deltaValue )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected float _startValue;

	protected float _deltaValue;
}

public class ChangeFOV : Scheduler.IPeriodOperation
{
	public ChangeFOV( float startValue, float deltaValue )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected float _startValue;

	protected float _deltaValue;
}

/// <summary>
/// Takes Vector3 start, delta and end values but keeps only the target, sound settings and a time
/// stamp as fields.
/// </summary>
public class SetLocalScaleValue : Scheduler.IPeriodOperation
{
	public SetLocalScaleValue( Transform target, Vector3 startValue, Vector3 deltaValue, Vector3 endValue, int soundChannel, int soundIndex )
	{
	}

	public override void Do(  )
	{
	}

	public override void OnEnd(  )
	{
	}

	protected Transform _target;

	protected int _soundChannel;

	protected int _soundIndex;

	protected bool _bSoundPlaying;

	protected float _lastApplyTime;
}
