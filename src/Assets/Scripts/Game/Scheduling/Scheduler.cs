using UnityEngine;

/// <summary>
/// plain classes with empty virtual methods; subclasses override what they need.
/// </summary>
public class Scheduler
{
	public class IOperation
	{
		public virtual void Do()
		{
		}
	}

	public class IPeriodOperation
	{
		public virtual void Do()
		{
		}

		public virtual void OnEnd()
		{
		}
	}
}
