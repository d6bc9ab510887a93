using UnityEngine;

public class SeqUnit : MonoBehaviour
{
	/// <summary>
	/// empty here; subclasses override BeginSeq.
	/// </summary>
	public virtual void BeginSeq()
	{
	}
}
